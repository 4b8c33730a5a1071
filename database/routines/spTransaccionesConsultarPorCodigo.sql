CREATE PROCEDURE `spTransaccionesConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM Transaccion WHERE Codigo = _Codigo;
END
