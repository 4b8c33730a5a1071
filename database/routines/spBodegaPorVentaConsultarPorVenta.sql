CREATE PROCEDURE `spBodegaPorVentaConsultarPorVenta`(IN _VentaId INT)
BEGIN
    SELECT e.* FROM Bodega e INNER JOIN Bodega_Venta l ON l.BodegaId = e.BodegaId WHERE l.VentaId = _VentaId;
END
