CREATE PROCEDURE `spCompraPorOrdenProduccionEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM Compra_OrdenProduccion WHERE CompraId = _CompraId;
END
