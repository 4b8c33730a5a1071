CREATE PROCEDURE `fpEncuestasConsultar`(IN _EncuestaId INT)
BEGIN
    SELECT EncuestaId, CuestionarioId, Tabla, Codigo, Nombre FROM Encuesta WHERE EncuestaId = _EncuestaId;
END
