CREATE PROCEDURE `spEstablecimientosConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM Establecimiento WHERE Codigo = _Codigo;
END
