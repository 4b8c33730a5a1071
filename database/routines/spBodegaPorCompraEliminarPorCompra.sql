CREATE PROCEDURE `spBodegaPorCompraEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM Bodega_Compra WHERE CompraId = _CompraId;
END
