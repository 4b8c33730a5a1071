CREATE PROCEDURE `fpPreguntasConsultarPorPreguntaPadre`(IN _PreguntaPadreId INT)
BEGIN
    SELECT PreguntaId, CuestionarioId, Tipo, Control, PreguntaPadreId, Genero, Codigo, CodigoPregunta, Nombre, Parametros, Valor, Grafico
    FROM Pregunta WHERE PreguntaPadreId = _PreguntaPadreId ORDER BY Codigo;
END
