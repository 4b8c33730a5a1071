CREATE PROCEDURE `spBodegaPorVentaEliminarPorVenta`(IN _VentaId INT)
BEGIN
    DELETE FROM Bodega_Venta WHERE VentaId = _VentaId;
END
