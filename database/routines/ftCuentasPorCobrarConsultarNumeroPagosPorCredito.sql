CREATE FUNCTION `ftCuentasPorCobrarConsultarNumeroPagosPorCredito`(_CuentaPorCobrarId INT) RETURNS INT
    READS SQL DATA
BEGIN
    RETURN (SELECT COUNT(*) FROM PagoCuentaPorCobrar WHERE CuentaPorCobrarCreditoId = _CuentaPorCobrarId);
END
