CREATE PROCEDURE `spMenusConsultarOpcionesActivasWeb`(IN _MenuPadreId INT)
BEGIN
    SELECT m.*, p.Codigo AS CodigoPermiso FROM Menu m LEFT JOIN Permiso p ON p.PermisoId = m.PermisoId
    WHERE m.MenuPadreId = _MenuPadreId AND m.Nivel = 2 AND m.ActivoWeb = 'S' ORDER BY m.Orden, m.MenuId;
END
