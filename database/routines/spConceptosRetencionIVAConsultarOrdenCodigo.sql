CREATE PROCEDURE `spConceptosRetencionIVAConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM ConceptoRetencionIVA ORDER BY Codigo;
END
