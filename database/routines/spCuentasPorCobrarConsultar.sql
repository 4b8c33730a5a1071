CREATE PROCEDURE `spCuentasPorCobrarConsultar`(IN _CuentaPorCobrarId INT)
BEGIN
    SELECT * FROM CuentaPorCobrar WHERE CuentaPorCobrarId = _CuentaPorCobrarId;
END
