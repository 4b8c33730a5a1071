CREATE PROCEDURE `fpPreguntasConsultarCategorias`(IN _CuestionarioId INT)
BEGIN
    SELECT PreguntaId, CuestionarioId, Tipo, Control, PreguntaPadreId, Genero, Codigo, CodigoPregunta, Nombre, Parametros, Valor, Grafico
    FROM Pregunta WHERE CuestionarioId = _CuestionarioId AND Genero = 'Categoria' ORDER BY Codigo;
END
