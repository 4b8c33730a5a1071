CREATE PROCEDURE `fpTerceroPorEncuestaAgregar`(IN _TerceroId INT, IN _EncuestaId INT)
BEGIN
    INSERT INTO Tercero_Encuesta (TerceroId, EncuestaId) VALUES (_TerceroId, _EncuestaId);
    SELECT LAST_INSERT_ID();
END
