CREATE PROCEDURE `spLibroDiarioPorVentaEliminarPorVenta`(IN _VentaId INT)
BEGIN
    DELETE FROM LibroDiario_Venta WHERE VentaId = _VentaId;
END
