CREATE PROCEDURE `spLibroDiarioConsultarComprobantesPorPuntoPorNumeroTipoPorTipo`(IN _PuntoEmisionId INT, IN _TipoComprobanteDiarioId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    -- The same list as spLibroDiarioConsultarComprobantesPorNumeroTipoPorTipo, which takes point 0 for every point.
    CALL spLibroDiarioConsultarComprobantesPorNumeroTipoPorTipo(_PuntoEmisionId, _TipoComprobanteDiarioId, _NumeroDesde, _NumeroHasta);
END
