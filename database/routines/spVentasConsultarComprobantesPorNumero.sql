CREATE PROCEDURE `spVentasConsultarComprobantesPorNumero`(IN _DocumentoId INT, IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spVentasConsultarComprobantesPorTerceroPorNumero(0, _DocumentoId, _PuntoEmisionId, _NumeroDesde, _NumeroHasta);
END
