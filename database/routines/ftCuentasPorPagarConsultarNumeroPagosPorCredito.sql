CREATE FUNCTION `ftCuentasPorPagarConsultarNumeroPagosPorCredito`(_CuentaPorPagarId INT) RETURNS INT
    READS SQL DATA
BEGIN
    RETURN (SELECT COUNT(*) FROM PagoCuentaPorPagar WHERE CuentaPorPagarCreditoId = _CuentaPorPagarId);
END
