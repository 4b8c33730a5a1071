CREATE PROCEDURE `spNotasDebitoCompraConsultarComprobantesPorEstadoPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _EstadoDocumentoId INT)
BEGIN
    CALL spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoFecha(0, _PuntoEmisionId, _FechaDesde, _FechaHasta, _EstadoDocumentoId);
END
