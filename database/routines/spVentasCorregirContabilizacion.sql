CREATE PROCEDURE `spVentasCorregirContabilizacion`(IN _Periodo INT)
BEGIN
    UPDATE LibroDiario l JOIN LibroDiario_Venta x ON x.LibroDiarioId = l.LibroDiarioId JOIN Venta v ON v.VentaId = x.VentaId
    SET l.FechaEmision = v.FechaEmision, l.EstadoDocumentoId = v.EstadoDocumentoId WHERE DATE_FORMAT(v.FechaEmision, '%Y%m') = _Periodo;
END
