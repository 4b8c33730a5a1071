CREATE PROCEDURE `spMenusEliminarOpciones`(IN _MenuPadreId INT)
BEGIN
    -- The options under a group; the group's options are then listed (none are left).
    DELETE FROM Menu WHERE MenuPadreId = _MenuPadreId;
    SELECT m.*, p.Codigo AS CodigoPermiso FROM Menu m LEFT JOIN Permiso p ON p.PermisoId = m.PermisoId WHERE m.MenuPadreId = _MenuPadreId ORDER BY m.Orden, m.MenuId;
END
