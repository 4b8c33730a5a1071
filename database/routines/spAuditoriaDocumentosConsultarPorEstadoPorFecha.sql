CREATE PROCEDURE `spAuditoriaDocumentosConsultarPorEstadoPorFecha`(IN _EstadoDocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spAuditoriaDocumentosConsultarPorUsuarioPorEstadoPorFecha(0, _EstadoDocumentoId, _FechaDesde, _FechaHasta);
END
