CREATE PROCEDURE `spCuentasPorPagarModificarPagos`(IN _CuentaPorPagarId INT, IN _FechaUltimoPago DATETIME, IN _MontoUltimoPago DECIMAL(20,8), IN _PagosAcumulados DECIMAL(20,8), IN _Saldo DECIMAL(20,8), IN _Total DECIMAL(20,8), IN _NumeroPagos INT)
BEGIN
    UPDATE CuentaPorPagar SET FechaUltimoPago = _FechaUltimoPago, MontoUltimoPago = _MontoUltimoPago, PagosAcumulados = _PagosAcumulados,
        Saldo = _Saldo, Total = _Total, NumeroPagos = _NumeroPagos
    WHERE CuentaPorPagarId = _CuentaPorPagarId;
END
