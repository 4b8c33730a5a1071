CREATE PROCEDURE `spConceptoRetencionImpuestoRentaPorCompraEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM ConceptoRetencionImpuestoRenta_Compra WHERE CompraId = _CompraId;
END
