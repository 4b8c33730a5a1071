CREATE PROCEDURE `spMenusConsultarModulos`()
BEGIN
    SELECT * FROM Menu WHERE Nivel = 0 AND Activo = 'S' ORDER BY Orden, MenuId;
END
