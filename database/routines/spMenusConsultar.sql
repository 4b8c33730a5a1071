CREATE PROCEDURE `spMenusConsultar`(IN _MenuId INT)
BEGIN
    SELECT * FROM Menu WHERE MenuId = _MenuId;
END
