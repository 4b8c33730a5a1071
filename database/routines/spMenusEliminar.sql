CREATE PROCEDURE `spMenusEliminar`(IN _MenuId INT)
BEGIN
    DELETE FROM Menu WHERE MenuId = _MenuId;
END
