CREATE PROCEDURE `spNotasCreditoVentaConsultarComprobantesAprobadosPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spNotasCreditoVentaConsultarComprobantesPorEstadoPorFecha(_PuntoEmisionId, _FechaDesde, _FechaHasta, 14);
END
