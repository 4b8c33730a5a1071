CREATE PROCEDURE `spConceptosRetencionImpuestoRentaConsultarOrdenNombre`()
BEGIN
    SELECT * FROM ConceptoRetencionImpuestoRenta ORDER BY Nombre;
END
