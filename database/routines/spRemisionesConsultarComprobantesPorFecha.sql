CREATE PROCEDURE `spRemisionesConsultarComprobantesPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spRemisionesConsultarComprobantesPorEstadoPorFecha(_PuntoEmisionId, _FechaDesde, _FechaHasta, 0);
END
