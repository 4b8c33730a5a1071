CREATE PROCEDURE `spMenusConsultarModulosWeb`()
BEGIN
    SELECT m.*, p.Codigo AS CodigoPermiso FROM Menu m LEFT JOIN Permiso p ON p.PermisoId = m.PermisoId
    WHERE m.Nivel = 0 AND m.ActivoWeb = 'S' ORDER BY m.Orden, m.MenuId;
END
