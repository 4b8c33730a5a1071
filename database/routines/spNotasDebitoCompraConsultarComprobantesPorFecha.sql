CREATE PROCEDURE `spNotasDebitoCompraConsultarComprobantesPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoFecha(0, _PuntoEmisionId, _FechaDesde, _FechaHasta, 0);
END
