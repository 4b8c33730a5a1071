CREATE PROCEDURE `spNotasDebitoCompraConsultarComprobantesPorEstadoPorNumero`(IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT, IN _EstadoDocumentoId INT)
BEGIN
    CALL spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoNumero(0, _PuntoEmisionId, _NumeroDesde, _NumeroHasta, _EstadoDocumentoId);
END
