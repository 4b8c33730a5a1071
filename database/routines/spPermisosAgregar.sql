CREATE PROCEDURE `spPermisosAgregar`(IN _Codigo VARCHAR(250), IN _Sistema VARCHAR(250), IN _Autorizacion VARCHAR(250))
BEGIN
    INSERT INTO Permiso (Codigo, Sistema, Autorizacion) VALUES (_Codigo, _Sistema, _Autorizacion);
    SELECT LAST_INSERT_ID();
END
