CREATE PROCEDURE `spInventarioPorVentaAgregar`(IN _InventarioId INT, IN _VentaId INT)
BEGIN
    INSERT INTO Inventario_Venta (InventarioId, VentaId) VALUES (_InventarioId, _VentaId);
END
