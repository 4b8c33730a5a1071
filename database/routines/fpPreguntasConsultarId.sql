CREATE PROCEDURE `fpPreguntasConsultarId`(IN _PreguntaId INT)
BEGIN
    SELECT PreguntaId, CuestionarioId, Tipo, Control, PreguntaPadreId, Genero, Codigo, CodigoPregunta, Nombre, Parametros, Valor, Grafico
    FROM Pregunta WHERE PreguntaId = _PreguntaId;
END
