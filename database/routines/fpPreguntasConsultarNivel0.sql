CREATE PROCEDURE `fpPreguntasConsultarNivel0`(IN _CuestionarioId INT)
BEGIN
    SELECT PreguntaId, CuestionarioId, Tipo, Control, PreguntaPadreId, Genero, Codigo, CodigoPregunta, Nombre, Parametros, Valor, Grafico
    FROM Pregunta WHERE CuestionarioId = _CuestionarioId AND PreguntaPadreId = 0 ORDER BY Codigo;
END
