CREATE PROCEDURE `spAuditoriaDocumentosConsultarPorComprobante`(IN _DocumentoId INT, IN _ComprobanteId INT)
BEGIN
    SELECT a.IdentificadorLocal AS LocalIdentifier, a.DocumentoId, a.ComprobanteId, a.EstadoDocumentoId, a.Fecha, a.Fecha AS FechaDocumento,
        d.Nombre AS NombreDocumento, CAST(a.ComprobanteId AS CHAR) AS NumeroDocumento, IFNULL(p.Nombre, '') AS NombrePuntoEmision,
        IFNULL(e.Nombre, '') AS NombreEstadoDocumento, IFNULL(s.Equipo, '') AS NombreEquipo, IFNULL(u.Nombre, '') AS NombreUsuario,
        IFNULL(f.Nombre, '') AS NombrePerfil, IFNULL(a.Motivo, '') AS Motivo, 0 AS Monto
    FROM AuditoriaDocumento a
    LEFT JOIN Documento d ON d.DocumentoId = a.DocumentoId
    LEFT JOIN PuntoEmision p ON p.PuntoEmisionId = a.PuntoEmisionId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = a.EstadoDocumentoId
    LEFT JOIN Sesion s ON s.SesionId = a.SesionId
    LEFT JOIN Usuario u ON u.UsuarioId = s.UsuarioId
    LEFT JOIN Perfil f ON f.PerfilId = u.PerfilId
    WHERE a.DocumentoId = _DocumentoId AND a.ComprobanteId = _ComprobanteId
    ORDER BY a.AuditoriaDocumentoId;
END
