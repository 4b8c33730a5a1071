CREATE PROCEDURE `spCuentasPorCobrarModificarPagos`(IN _CuentaPorCobrarId INT, IN _FechaUltimoPago DATETIME, IN _MontoUltimoPago DECIMAL(20,8), IN _PagosAcumulados DECIMAL(20,8), IN _Saldo DECIMAL(20,8), IN _Total DECIMAL(20,8), IN _NumeroPagos INT)
BEGIN
    UPDATE CuentaPorCobrar SET FechaUltimoPago = _FechaUltimoPago, MontoUltimoPago = _MontoUltimoPago, PagosAcumulados = _PagosAcumulados,
        Saldo = _Saldo, Total = _Total, NumeroPagos = _NumeroPagos
    WHERE CuentaPorCobrarId = _CuentaPorCobrarId;
END
