CREATE PROCEDURE `spVentasProcesarExtemporaneas`(IN _VentaId INT, IN _FechaEmision DATETIME)
BEGIN
    UPDATE Venta v SET v.FechaEmision = _FechaEmision WHERE v.VentaId = _VentaId;
END
