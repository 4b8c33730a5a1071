CREATE PROCEDURE `spLibroDiarioConsultarPorPuntoPorEstadoPorFechaPorTipo`(IN _PuntoEmisionId INT, IN _TipoComprobanteDiarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _EstadoDocumentoId INT)
BEGIN
    -- The same list as spLibroDiarioConsultarComprobantesPorEstadoPorFechaPorTipo, which takes point 0 for every point.
    CALL spLibroDiarioConsultarComprobantesPorEstadoPorFechaPorTipo(_PuntoEmisionId, _TipoComprobanteDiarioId, _FechaDesde, _FechaHasta, _EstadoDocumentoId);
END
