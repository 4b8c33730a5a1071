CREATE PROCEDURE `fpPreguntasConsultar`(IN _CuestionarioId INT)
BEGIN
    SELECT PreguntaId, CuestionarioId, Tipo, Control, PreguntaPadreId, Genero, Codigo, CodigoPregunta, Nombre, Parametros, Valor, Grafico
    FROM Pregunta WHERE CuestionarioId = _CuestionarioId ORDER BY Codigo;
END
