CREATE PROCEDURE `spMenusConsultarGrupoOpciones`(IN _MenuPadreId INT)
BEGIN
    SELECT m.*, p.Codigo AS CodigoPermiso FROM Menu m LEFT JOIN Permiso p ON p.PermisoId = m.PermisoId WHERE m.MenuPadreId = _MenuPadreId AND m.Nivel = 1 ORDER BY m.Orden, m.MenuId;
END
