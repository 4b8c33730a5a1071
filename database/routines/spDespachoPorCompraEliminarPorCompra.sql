CREATE PROCEDURE `spDespachoPorCompraEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM Despacho_Compra WHERE CompraId = _CompraId;
END
