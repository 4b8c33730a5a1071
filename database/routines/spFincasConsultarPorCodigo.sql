CREATE PROCEDURE `spFincasConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT ParroquiaId, RecintoId, FincaId, ZonaFincaId, Codigo, Nombre, IFNULL(Notas, '') AS Notas FROM Finca WHERE Codigo = _Codigo;
END
