CREATE PROCEDURE `spPermisoPorModuloPorPerfilConsultarNoRelacionadasMenu`(IN _ModuloId INT)
BEGIN
    SELECT 0 AS Permiso_Modulo_PerfilId, 0 AS Modulo_PerfilId, p.PermisoId, 0 AS Visible, 0 AS Seleccionado, p.Codigo AS CodigoPermiso, '' AS NombrePerfil
    FROM Permiso_Modulo pm INNER JOIN Permiso p ON p.PermisoId = pm.PermisoId
    WHERE pm.ModuloId = _ModuloId AND NOT EXISTS (SELECT 1 FROM Menu m WHERE m.PermisoId = p.PermisoId AND m.ModuloId = _ModuloId)
    ORDER BY p.Codigo;
END
