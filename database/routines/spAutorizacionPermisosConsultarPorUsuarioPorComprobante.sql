CREATE PROCEDURE `spAutorizacionPermisosConsultarPorUsuarioPorComprobante`(IN _PermisoId INT, IN _UsuarioId INT, IN _DocumentoId INT, IN _ComprobanteId INT)
BEGIN
    SELECT * FROM AutorizacionPermiso WHERE PermisoId = _PermisoId AND UsuarioId = _UsuarioId AND DocumentoId = _DocumentoId AND ComprobanteId = _ComprobanteId AND Estado < 2
    ORDER BY AutorizacionPermisoId DESC;
END
