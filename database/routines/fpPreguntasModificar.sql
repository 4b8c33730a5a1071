CREATE PROCEDURE `fpPreguntasModificar`(IN _PreguntaId INT, IN _PreguntaPadreId INT, IN _Tipo VARCHAR(250), IN _Control VARCHAR(250),
    IN _Codigo VARCHAR(250), IN _CodigoPregunta VARCHAR(250), IN _Genero VARCHAR(250), IN _Nombre VARCHAR(250),
    IN _Parametros VARCHAR(250), IN _Valor VARCHAR(250), IN _Grafico VARCHAR(250))
BEGIN
    UPDATE Pregunta SET PreguntaPadreId = _PreguntaPadreId, Tipo = _Tipo, Control = _Control, Codigo = _Codigo, CodigoPregunta = _CodigoPregunta,
        Genero = _Genero, Nombre = _Nombre, Parametros = _Parametros, Valor = _Valor, Grafico = _Grafico
    WHERE PreguntaId = _PreguntaId;
END
