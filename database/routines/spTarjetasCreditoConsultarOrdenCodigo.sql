CREATE PROCEDURE `spTarjetasCreditoConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TarjetaCredito ORDER BY Codigo;
END
