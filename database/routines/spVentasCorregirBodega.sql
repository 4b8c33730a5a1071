CREATE PROCEDURE `spVentasCorregirBodega`(IN _Periodo INT)
BEGIN
    UPDATE DetalleVenta d JOIN Venta v ON v.VentaId = d.VentaId JOIN Bodega_Venta b ON b.VentaId = v.VentaId
    SET d.BodegaId = b.BodegaId WHERE DATE_FORMAT(v.FechaEmision, '%Y%m') = _Periodo AND d.BodegaId = 0;
END
