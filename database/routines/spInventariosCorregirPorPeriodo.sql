CREATE PROCEDURE `spInventariosCorregirPorPeriodo`(IN _Periodo INT)
BEGIN
    UPDATE Inventario i SET i.Total = (SELECT COALESCE(SUM(di.Total), 0) FROM DetalleInventario di WHERE di.InventarioId = i.InventarioId)
    WHERE DATE_FORMAT(i.FechaEmision, '%Y%m') = _Periodo;
END
