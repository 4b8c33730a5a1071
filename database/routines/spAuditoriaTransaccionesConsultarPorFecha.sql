CREATE PROCEDURE `spAuditoriaTransaccionesConsultarPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT a.IdentificadorLocal, a.AuditoriaTransaccionId, a.Fecha AS FechaTransaccion, t.Codigo AS CodigoTransaccion, t.Codigo AS NombreTransaccion,
        CAST(s.SesionId AS CHAR) AS NumeroSesion, CAST(s.FechaInicio AS CHAR) AS FechaInicioSesion, IFNULL(CAST(s.FechaFin AS CHAR), '') AS FechaFinSesion,
        s.Equipo AS EquipoSesion, s.DireccionIP AS DireccionIPSesion, s.SistemaOperativo AS SistemaOperativoSesion,
        s.UsuarioSistemaOperativo AS UsuarioSistemaOperativoSesion, IFNULL(u.Nombre, '') AS NombreUsuario, IFNULL(p.Nombre, '') AS NombrePerfil
    FROM AuditoriaTransaccion a
    INNER JOIN Transaccion t ON t.TransaccionId = a.TransaccionId
    INNER JOIN Sesion s ON s.SesionId = a.SesionId
    LEFT JOIN Usuario u ON u.UsuarioId = s.UsuarioId
    LEFT JOIN Perfil p ON p.PerfilId = u.PerfilId
    WHERE DATE(a.Fecha) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY a.AuditoriaTransaccionId;
END
