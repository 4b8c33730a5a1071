CREATE PROCEDURE `spCantonesConsultarPorProvincia`(IN _ProvinciaId INT)
BEGIN
    SELECT * FROM Canton WHERE ProvinciaId = _ProvinciaId ORDER BY Nombre;
END
