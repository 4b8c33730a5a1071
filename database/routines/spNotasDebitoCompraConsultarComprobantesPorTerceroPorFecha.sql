CREATE PROCEDURE `spNotasDebitoCompraConsultarComprobantesPorTerceroPorFecha`(IN _TerceroId INT, IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoFecha(_TerceroId, _PuntoEmisionId, _FechaDesde, _FechaHasta, 0);
END
