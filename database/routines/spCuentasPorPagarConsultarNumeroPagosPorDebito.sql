CREATE PROCEDURE `spCuentasPorPagarConsultarNumeroPagosPorDebito`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT COUNT(*) FROM PagoLibroCajaCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId;
END
