CREATE PROCEDURE `spPermisoPorModuloPorPerfilConsultarPerfiles`(IN _ModuloId INT, IN _PermisoId INT)
BEGIN
    SELECT IFNULL(pmp.Permiso_Modulo_PerfilId, 0) AS Permiso_Modulo_PerfilId, mp.Modulo_PerfilId, _PermisoId AS PermisoId, IFNULL(pmp.Visible, 0) AS Visible,
        IF(pmp.Permiso_Modulo_PerfilId IS NULL, 0, 1) AS Seleccionado, p.Codigo AS CodigoPermiso, pf.Nombre AS NombrePerfil
    FROM Modulo_Perfil mp INNER JOIN Perfil pf ON pf.PerfilId = mp.PerfilId
    LEFT JOIN Permiso p ON p.PermisoId = _PermisoId
    LEFT JOIN Permiso_Modulo_Perfil pmp ON pmp.Modulo_PerfilId = mp.Modulo_PerfilId AND pmp.PermisoId = _PermisoId
    WHERE mp.ModuloId = _ModuloId ORDER BY pf.Nombre;
END
