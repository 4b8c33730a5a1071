CREATE PROCEDURE `spRetencionImpuestoPorCompraEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM RetencionImpuesto_Compra WHERE CompraId = _CompraId;
END
