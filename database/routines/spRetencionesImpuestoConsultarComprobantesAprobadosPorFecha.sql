CREATE PROCEDURE `spRetencionesImpuestoConsultarComprobantesAprobadosPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spRetencionesImpuestoConsultarComprobantes(_PuntoEmisionId, _FechaDesde, _FechaHasta, 14);
END
