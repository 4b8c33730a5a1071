CREATE PROCEDURE `spFincasConsultar`(IN _FincaId INT)
BEGIN
    SELECT ParroquiaId, RecintoId, FincaId, ZonaFincaId, Codigo, Nombre, IFNULL(Notas, '') AS Notas FROM Finca WHERE FincaId = _FincaId;
END
