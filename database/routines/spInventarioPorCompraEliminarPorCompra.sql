CREATE PROCEDURE `spInventarioPorCompraEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM Inventario_Compra WHERE CompraId = _CompraId;
END
