CREATE PROCEDURE `spInventarioPorCompraConsultar`(IN _CompraId INT)
BEGIN
    SELECT i.* FROM Inventario i INNER JOIN Inventario_Compra c ON c.InventarioId = i.InventarioId WHERE c.CompraId = _CompraId;
END
