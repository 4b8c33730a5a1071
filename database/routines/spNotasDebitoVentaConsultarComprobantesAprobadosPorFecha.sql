CREATE PROCEDURE `spNotasDebitoVentaConsultarComprobantesAprobadosPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spNotasDebitoVentaConsultarComprobantesPorEstadoPorFecha(_PuntoEmisionId, _FechaDesde, _FechaHasta, 14);
END
