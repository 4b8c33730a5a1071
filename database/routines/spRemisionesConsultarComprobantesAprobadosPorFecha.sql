CREATE PROCEDURE `spRemisionesConsultarComprobantesAprobadosPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spRemisionesConsultarComprobantesPorEstadoPorFecha(_PuntoEmisionId, _FechaDesde, _FechaHasta, 14);
END
