CREATE PROCEDURE `spTarjetasCreditoConsultar`(IN _TarjetaCreditoId INT)
BEGIN
    SELECT * FROM TarjetaCredito WHERE TarjetaCreditoId = _TarjetaCreditoId;
END
