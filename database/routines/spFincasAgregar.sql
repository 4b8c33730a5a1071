CREATE PROCEDURE `spFincasAgregar`(IN _ParroquiaId INT, IN _RecintoId INT, IN _ZonaFincaId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Notas TEXT)
BEGIN
    INSERT INTO Finca (ParroquiaId, RecintoId, ZonaFincaId, Codigo, Nombre, Notas) VALUES (_ParroquiaId, _RecintoId, _ZonaFincaId, _Codigo, _Nombre, _Notas);
    SELECT LAST_INSERT_ID();
END
