CREATE FUNCTION `ftCuentasPorCobrarConsultarPagosAcumuladosPorDebito`(_CuentaPorCobrarId INT) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    -- What pays the debit: the cash book, the credits applied to it and what was paid with the sale it comes from.
    RETURN IFNULL((SELECT SUM(Monto) FROM PagoLibroCajaCuentaPorCobrar WHERE CuentaPorCobrarId = _CuentaPorCobrarId), 0)
         + IFNULL((SELECT SUM(Monto) FROM PagoCuentaPorCobrar WHERE CuentaPorCobrarDebitoId = _CuentaPorCobrarId), 0)
         + IFNULL((SELECT SUM(d.Monto) FROM DetalleMetodoPagoVenta d INNER JOIN CuentaPorCobrar_Venta v ON v.VentaId = d.VentaId WHERE v.CuentaPorCobrarId = _CuentaPorCobrarId), 0);
END
