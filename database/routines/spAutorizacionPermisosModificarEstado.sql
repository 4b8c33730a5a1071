CREATE PROCEDURE `spAutorizacionPermisosModificarEstado`(IN _AutorizacionPermisoId INT, IN _Estado INT)
BEGIN
    UPDATE AutorizacionPermiso SET Estado = _Estado,
        FechaAutorizacion = IF(_Estado = 1, NOW(), FechaAutorizacion), FechaAplicacion = IF(_Estado = 2, NOW(), FechaAplicacion)
    WHERE AutorizacionPermisoId = _AutorizacionPermisoId;
END
