CREATE PROCEDURE `spCuentasPorCobrarConsultar`(IN _CuentaPorCobrarId INT)
BEGIN
    SELECT c.*, 0 AS Seleccionado FROM CuentaPorCobrar c WHERE c.CuentaPorCobrarId = _CuentaPorCobrarId;
END
