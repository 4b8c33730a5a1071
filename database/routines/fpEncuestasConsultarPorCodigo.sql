CREATE PROCEDURE `fpEncuestasConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT EncuestaId, CuestionarioId, Tabla, Codigo, Nombre FROM Encuesta WHERE Codigo = _Codigo;
END
