CREATE PROCEDURE `spPermisoPorModuloPorPerfilConsultar`(IN _Modulo_PerfilId INT)
BEGIN
    SELECT pmp.*, 1 AS Seleccionado, p.Codigo AS CodigoPermiso, pf.Nombre AS NombrePerfil FROM Permiso_Modulo_Perfil pmp
    INNER JOIN Permiso p ON p.PermisoId = pmp.PermisoId
    INNER JOIN Modulo_Perfil mp ON mp.Modulo_PerfilId = pmp.Modulo_PerfilId INNER JOIN Perfil pf ON pf.PerfilId = mp.PerfilId
    WHERE pmp.Modulo_PerfilId = _Modulo_PerfilId ORDER BY p.Codigo;
END
