CREATE PROCEDURE `spLibroDiarioConsultarPorPuntoPorEstadoPorNumeroTipoPorTipo`(IN _PuntoEmisionId INT, IN _TipoComprobanteDiarioId INT, IN _NumeroDesde INT, IN _NumeroHasta INT, IN _EstadoDocumentoId INT)
BEGIN
    -- The same list as spLibroDiarioConsultarComprobantesPorEstadoPorNumeroTipoPorTipo, which takes point 0 for every point.
    CALL spLibroDiarioConsultarComprobantesPorEstadoPorNumeroTipoPorTipo(_PuntoEmisionId, _TipoComprobanteDiarioId, _NumeroDesde, _NumeroHasta, _EstadoDocumentoId);
END
