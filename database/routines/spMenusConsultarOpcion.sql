CREATE PROCEDURE `spMenusConsultarOpcion`(IN _MenuId INT)
BEGIN
    SELECT * FROM Menu WHERE MenuId = _MenuId;
END
