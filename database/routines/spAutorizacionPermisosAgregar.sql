CREATE PROCEDURE `spAutorizacionPermisosAgregar`(IN _PermisoId INT, IN _UsuarioId INT, IN _DocumentoId INT, IN _ComprobanteId INT, IN _Motivo TEXT)
BEGIN
    INSERT INTO AutorizacionPermiso (PermisoId, UsuarioId, DocumentoId, ComprobanteId, Estado, Motivo, FechaSolicitud)
    VALUES (_PermisoId, _UsuarioId, _DocumentoId, _ComprobanteId, 0, _Motivo, NOW());
    SELECT LAST_INSERT_ID();
END
