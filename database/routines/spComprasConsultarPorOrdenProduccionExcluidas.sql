CREATE PROCEDURE `spComprasConsultarPorOrdenProduccionExcluidas`(IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _OrdenProduccionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spComprasConsultarPorOrdenProduccionAsignadas(_PuntoEmisionId, _DocumentoId, _OrdenProduccionId, _FechaDesde, _FechaHasta, FALSE);
END
