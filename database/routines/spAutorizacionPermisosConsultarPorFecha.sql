CREATE PROCEDURE `spAutorizacionPermisosConsultarPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT a.*, p.Codigo AS PermisoCodigo, u.Nombre AS UsuarioNombre, IFNULL(d.Nombre, '') AS DocumentoNombre, CAST(a.ComprobanteId AS CHAR) AS ComprobanteNumero,
        CASE a.Estado WHEN 0 THEN 'SOLICITADO' WHEN 1 THEN 'AUTORIZADO' ELSE 'APLICADO' END AS EstadoNombre, 0 AS Seleccionado
    FROM AutorizacionPermiso a INNER JOIN Permiso p ON p.PermisoId = a.PermisoId INNER JOIN Usuario u ON u.UsuarioId = a.UsuarioId
    LEFT JOIN Documento d ON d.DocumentoId = a.DocumentoId
    WHERE DATE(a.FechaSolicitud) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta) ORDER BY a.FechaSolicitud, a.AutorizacionPermisoId;
END
