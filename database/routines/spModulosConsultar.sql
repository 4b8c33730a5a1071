CREATE PROCEDURE `spModulosConsultar`(IN _ModuloId INT)
BEGIN
    SELECT *, 0 AS Seleccionado FROM Modulo WHERE ModuloId = _ModuloId;
END
