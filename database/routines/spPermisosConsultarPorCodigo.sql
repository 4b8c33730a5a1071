CREATE PROCEDURE `spPermisosConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM Permiso WHERE Codigo = _Codigo;
END
