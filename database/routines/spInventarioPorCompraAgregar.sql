CREATE PROCEDURE `spInventarioPorCompraAgregar`(IN _InventarioId INT, IN _CompraId INT)
BEGIN
    INSERT INTO Inventario_Compra (InventarioId, CompraId) VALUES (_InventarioId, _CompraId);
END
