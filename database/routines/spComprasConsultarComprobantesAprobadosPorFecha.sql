CREATE PROCEDURE `spComprasConsultarComprobantesAprobadosPorFecha`(IN _DocumentoId INT, IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spComprasConsultarComprobantes(_PuntoEmisionId, 0, _DocumentoId, NULL, NULL, _FechaDesde, _FechaHasta, 14, NULL, '');
END
