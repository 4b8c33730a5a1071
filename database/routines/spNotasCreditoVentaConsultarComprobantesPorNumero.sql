CREATE PROCEDURE `spNotasCreditoVentaConsultarComprobantesPorNumero`(IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spNotasCreditoVentaConsultarComprobantesPorTerceroPorNumero(0, _PuntoEmisionId, _NumeroDesde, _NumeroHasta);
END
