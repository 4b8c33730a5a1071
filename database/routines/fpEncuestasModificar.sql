CREATE PROCEDURE `fpEncuestasModificar`(IN _EncuestaId INT, IN _CuestionarioId INT, IN _Tabla VARCHAR(250), IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250))
BEGIN
    UPDATE Encuesta SET CuestionarioId = _CuestionarioId, Tabla = _Tabla, Codigo = _Codigo, Nombre = _Nombre WHERE EncuestaId = _EncuestaId;
END
