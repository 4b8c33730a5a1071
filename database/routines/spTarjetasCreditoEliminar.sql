CREATE PROCEDURE `spTarjetasCreditoEliminar`(IN _TarjetaCreditoId INT)
BEGIN
    DELETE FROM TarjetaCredito WHERE TarjetaCreditoId = _TarjetaCreditoId;
END
