CREATE PROCEDURE `spTarjetasCreditoConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM TarjetaCredito WHERE Codigo = _Codigo;
END
