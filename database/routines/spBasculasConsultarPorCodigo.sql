CREATE PROCEDURE `spBasculasConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM Bascula WHERE Codigo = _Codigo;
END
