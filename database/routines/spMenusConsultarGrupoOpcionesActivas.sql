CREATE PROCEDURE `spMenusConsultarGrupoOpcionesActivas`(IN _MenuPadreId INT)
BEGIN
    SELECT * FROM Menu WHERE MenuPadreId = _MenuPadreId AND Nivel = 1 AND Activo = 'S' ORDER BY Orden, MenuId;
END
