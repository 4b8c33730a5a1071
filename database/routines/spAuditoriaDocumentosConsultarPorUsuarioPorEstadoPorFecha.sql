CREATE PROCEDURE `spAuditoriaDocumentosConsultarPorUsuarioPorEstadoPorFecha`(IN _UsuarioId INT, IN _EstadoDocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The audit rows of the documents written between the two dates, by one user and in one state (0 is any).
    SELECT a.IdentificadorLocal AS LocalIdentifier, a.DocumentoId, a.ComprobanteId, a.EstadoDocumentoId, a.Fecha, a.Fecha AS FechaDocumento,
        IFNULL(d.Nombre, '') AS NombreDocumento, CAST(a.ComprobanteId AS CHAR) AS NumeroDocumento, IFNULL(p.Nombre, '') AS NombrePuntoEmision,
        IFNULL(e.Nombre, '') AS NombreEstadoDocumento, IFNULL(s.Equipo, '') AS NombreEquipo, IFNULL(u.Nombre, '') AS NombreUsuario,
        IFNULL(f.Nombre, '') AS NombrePerfil, IFNULL(a.Motivo, '') AS Motivo, 0 AS Monto
    FROM AuditoriaDocumento a
    LEFT JOIN Documento d ON d.DocumentoId = a.DocumentoId
    LEFT JOIN PuntoEmision p ON p.PuntoEmisionId = a.PuntoEmisionId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = a.EstadoDocumentoId
    LEFT JOIN Sesion s ON s.SesionId = a.SesionId
    LEFT JOIN Usuario u ON u.UsuarioId = s.UsuarioId
    LEFT JOIN Perfil f ON f.PerfilId = u.PerfilId
    WHERE DATE(a.Fecha) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
      AND (_UsuarioId = 0 OR s.UsuarioId = _UsuarioId) AND (_EstadoDocumentoId = 0 OR a.EstadoDocumentoId = _EstadoDocumentoId)
    ORDER BY a.Fecha, a.AuditoriaDocumentoId;
END
