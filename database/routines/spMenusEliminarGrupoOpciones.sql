CREATE PROCEDURE `spMenusEliminarGrupoOpciones`(IN _MenuPadreId INT)
BEGIN
    -- The option groups under a module, with their options.
    DELETE o FROM Menu o INNER JOIN Menu g ON g.MenuId = o.MenuPadreId WHERE g.MenuPadreId = _MenuPadreId;
    DELETE FROM Menu WHERE MenuPadreId = _MenuPadreId;
END
