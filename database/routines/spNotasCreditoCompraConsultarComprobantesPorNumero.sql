CREATE PROCEDURE `spNotasCreditoCompraConsultarComprobantesPorNumero`(IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spNotasCreditoCompraConsultarComprobantesPorTerceroPorNumero(0, _PuntoEmisionId, _NumeroDesde, _NumeroHasta);
END
