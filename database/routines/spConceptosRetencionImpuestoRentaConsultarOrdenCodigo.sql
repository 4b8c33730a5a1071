CREATE PROCEDURE `spConceptosRetencionImpuestoRentaConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM ConceptoRetencionImpuestoRenta ORDER BY Codigo;
END
