CREATE FUNCTION `ftCuentasPorCobrarConsultarPagosAcumuladosPorCredito`(_CuentaPorCobrarId INT) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    RETURN (SELECT IFNULL(SUM(Monto), 0) FROM PagoCuentaPorCobrar WHERE CuentaPorCobrarCreditoId = _CuentaPorCobrarId);
END
