CREATE PROCEDURE `spConceptosRetencionImpuestoRentaConsultar`(IN _ConceptoRetencionImpuestoRentaId INT)
BEGIN
    SELECT * FROM ConceptoRetencionImpuestoRenta WHERE ConceptoRetencionImpuestoRentaId = _ConceptoRetencionImpuestoRentaId;
END
