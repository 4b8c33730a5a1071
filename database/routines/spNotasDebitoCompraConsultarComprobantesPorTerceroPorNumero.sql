CREATE PROCEDURE `spNotasDebitoCompraConsultarComprobantesPorTerceroPorNumero`(IN _TerceroId INT, IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoNumero(_TerceroId, _PuntoEmisionId, _NumeroDesde, _NumeroHasta, 0);
END
