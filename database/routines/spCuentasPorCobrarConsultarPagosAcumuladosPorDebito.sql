CREATE PROCEDURE `spCuentasPorCobrarConsultarPagosAcumuladosPorDebito`(IN _CuentaPorCobrarId INT)
BEGIN
    SELECT IFNULL(SUM(Monto), 0) FROM PagoLibroCajaCuentaPorCobrar WHERE CuentaPorCobrarId = _CuentaPorCobrarId;
END
