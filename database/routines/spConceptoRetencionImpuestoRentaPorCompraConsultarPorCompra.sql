CREATE PROCEDURE `spConceptoRetencionImpuestoRentaPorCompraConsultarPorCompra`(IN _CompraId INT)
BEGIN
    SELECT * FROM ConceptoRetencionImpuestoRenta_Compra WHERE CompraId = _CompraId;
END
