CREATE PROCEDURE `spInventarioPorVentaEliminarPorVenta`(IN _VentaId INT)
BEGIN
    DELETE FROM Inventario_Venta WHERE VentaId = _VentaId;
END
