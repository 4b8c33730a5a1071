CREATE PROCEDURE `spNotasDebitoCompraConsultarComprobantesPorNumero`(IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoNumero(0, _PuntoEmisionId, _NumeroDesde, _NumeroHasta, 0);
END
