CREATE PROCEDURE `spPermisosConsultarPorPerfilPorCodigo`(IN _EstablecimientoId INT, IN _PerfilId INT, IN _Codigo VARCHAR(250))
BEGIN
    SELECT DISTINCT p.* FROM Permiso p
    INNER JOIN Permiso_Modulo_Perfil pmp ON pmp.PermisoId = p.PermisoId
    INNER JOIN Modulo_Perfil mp ON mp.Modulo_PerfilId = pmp.Modulo_PerfilId
    WHERE mp.EstablecimientoId = _EstablecimientoId AND mp.PerfilId = _PerfilId AND p.Codigo = _Codigo;
END
