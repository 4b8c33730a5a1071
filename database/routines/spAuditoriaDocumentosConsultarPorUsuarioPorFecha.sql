CREATE PROCEDURE `spAuditoriaDocumentosConsultarPorUsuarioPorFecha`(IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spAuditoriaDocumentosConsultarPorUsuarioPorEstadoPorFecha(_UsuarioId, 0, _FechaDesde, _FechaHasta);
END
