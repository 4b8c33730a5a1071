CREATE FUNCTION `ftCuentasPorPagarConsultarPagosAcumuladosPorCredito`(_CuentaPorPagarId INT) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    RETURN (SELECT IFNULL(SUM(Monto), 0) FROM PagoCuentaPorPagar WHERE CuentaPorPagarCreditoId = _CuentaPorPagarId);
END
