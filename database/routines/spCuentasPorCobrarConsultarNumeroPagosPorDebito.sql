CREATE PROCEDURE `spCuentasPorCobrarConsultarNumeroPagosPorDebito`(IN _CuentaPorCobrarId INT)
BEGIN
    SELECT COUNT(*) FROM PagoLibroCajaCuentaPorCobrar WHERE CuentaPorCobrarId = _CuentaPorCobrarId;
END
