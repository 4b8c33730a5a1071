CREATE PROCEDURE `spNotasCreditoCompraConsultarComprobantesAprobadosPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spNotasCreditoCompraConsultarComprobantesPorEstadoPorFecha(_PuntoEmisionId, _FechaDesde, _FechaHasta, 14);
END
