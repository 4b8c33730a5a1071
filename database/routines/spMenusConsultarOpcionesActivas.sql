CREATE PROCEDURE `spMenusConsultarOpcionesActivas`(IN _MenuPadreId INT)
BEGIN
    SELECT * FROM Menu WHERE MenuPadreId = _MenuPadreId AND Nivel = 2 AND Activo = 'S' ORDER BY Orden, MenuId;
END
