CREATE PROCEDURE `spLibroDiarioConsultarComprobantesPorPuntoPorFechaPorTipo`(IN _PuntoEmisionId INT, IN _TipoComprobanteDiarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The same list as spLibroDiarioConsultarComprobantesPorFechaPorTipo, which takes point 0 for every point.
    CALL spLibroDiarioConsultarComprobantesPorFechaPorTipo(_PuntoEmisionId, _TipoComprobanteDiarioId, _FechaDesde, _FechaHasta);
END
