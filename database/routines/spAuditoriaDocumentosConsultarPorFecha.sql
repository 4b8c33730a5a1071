CREATE PROCEDURE `spAuditoriaDocumentosConsultarPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spAuditoriaDocumentosConsultarPorUsuarioPorEstadoPorFecha(0, 0, _FechaDesde, _FechaHasta);
END
