CREATE PROCEDURE `spTipoMetodoPagoPorVentaEliminarPorVenta`(IN _VentaId INT)
BEGIN
    DELETE FROM TipoMetodoPago_Venta WHERE VentaId = _VentaId;
END
