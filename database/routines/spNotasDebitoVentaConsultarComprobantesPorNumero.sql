CREATE PROCEDURE `spNotasDebitoVentaConsultarComprobantesPorNumero`(IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spNotasDebitoVentaConsultarComprobantesPorTerceroPorNumero(0, _PuntoEmisionId, _NumeroDesde, _NumeroHasta);
END
