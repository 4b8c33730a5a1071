CREATE PROCEDURE `spFincasModificar`(IN _FincaId INT, IN _ParroquiaId INT, IN _RecintoId INT, IN _ZonaFincaId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Notas TEXT)
BEGIN
    UPDATE Finca SET ParroquiaId = _ParroquiaId, RecintoId = _RecintoId, ZonaFincaId = _ZonaFincaId, Codigo = _Codigo, Nombre = _Nombre, Notas = _Notas
    WHERE FincaId = _FincaId;
END
