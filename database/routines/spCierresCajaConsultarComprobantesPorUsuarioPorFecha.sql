CREATE PROCEDURE `spCierresCajaConsultarComprobantesPorUsuarioPorFecha`(IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _Anulados INT)
BEGIN
    SELECT c.*, IFNULL(u.Nombre, '') AS NombreUsuario, IFNULL(p.Nombre, '') AS NombrePerfil
    FROM CierreCaja c LEFT JOIN Usuario u ON u.UsuarioId = c.UsuarioId LEFT JOIN Perfil p ON p.PerfilId = c.PerfilId
    WHERE c.UsuarioId = _UsuarioId AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta) AND (_Anulados <> 0 OR c.EstadoDocumentoId <> 3)
    ORDER BY c.FechaEmision, c.Numero;
END
