CREATE PROCEDURE `spCuentasPorPagarConsultarPagosAcumuladosPorDebito`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT IFNULL(SUM(Monto), 0) FROM PagoLibroCajaCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId;
END
