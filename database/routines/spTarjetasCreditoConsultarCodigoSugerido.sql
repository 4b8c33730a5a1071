CREATE PROCEDURE `spTarjetasCreditoConsultarCodigoSugerido`()
BEGIN
    SELECT IFNULL(MAX(CAST(Codigo AS UNSIGNED)), 0) + 1 FROM TarjetaCredito;
END
