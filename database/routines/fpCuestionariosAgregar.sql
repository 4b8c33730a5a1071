CREATE PROCEDURE `fpCuestionariosAgregar`(IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250))
BEGIN
    INSERT INTO Cuestionario (Codigo, Nombre) VALUES (_Codigo, _Nombre);
    SELECT LAST_INSERT_ID();
END
