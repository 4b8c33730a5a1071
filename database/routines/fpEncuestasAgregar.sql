CREATE PROCEDURE `fpEncuestasAgregar`(IN _CuestionarioId INT, IN _Tabla VARCHAR(250), IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250))
BEGIN
    INSERT INTO Encuesta (CuestionarioId, Tabla, Codigo, Nombre) VALUES (_CuestionarioId, _Tabla, _Codigo, _Nombre);
    SELECT LAST_INSERT_ID();
END
