CREATE PROCEDURE `fpPreguntasAgregar`(IN _CuestionarioId INT, IN _PreguntaPadreId INT, IN _Tipo VARCHAR(250), IN _Control VARCHAR(250),
    IN _Codigo VARCHAR(250), IN _CodigoPregunta VARCHAR(250), IN _Genero VARCHAR(250), IN _Nombre VARCHAR(250),
    IN _Parametros VARCHAR(250), IN _Valor VARCHAR(250), IN _Grafico VARCHAR(250))
BEGIN
    INSERT INTO Pregunta (CuestionarioId, PreguntaPadreId, Tipo, Control, Codigo, CodigoPregunta, Genero, Nombre, Parametros, Valor, Grafico)
    VALUES (_CuestionarioId, _PreguntaPadreId, _Tipo, _Control, _Codigo, _CodigoPregunta, _Genero, _Nombre, _Parametros, _Valor, _Grafico);
    SELECT LAST_INSERT_ID();
END
