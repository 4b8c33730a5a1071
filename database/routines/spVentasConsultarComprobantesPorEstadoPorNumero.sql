CREATE PROCEDURE `spVentasConsultarComprobantesPorEstadoPorNumero`(IN _DocumentoId INT, IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT, IN _EstadoDocumentoId INT)
BEGIN
    CALL spVentasConsultarComprobantesPorTerceroPorEstadoPorNumero(0, _DocumentoId, _PuntoEmisionId, _NumeroDesde, _NumeroHasta, _EstadoDocumentoId);
END
