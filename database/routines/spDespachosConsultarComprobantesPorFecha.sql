CREATE PROCEDURE `spDespachosConsultarComprobantesPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spDespachosConsultarComprobantesPorEstadoPorFecha(_PuntoEmisionId, _FechaDesde, _FechaHasta, 0);
END
