CREATE FUNCTION `ftCuentasPorCobrarConsultarNumeroPagosPorDebito`(_CuentaPorCobrarId INT) RETURNS INT
    READS SQL DATA
BEGIN
    -- The payments of the cash book and of credits, and one for what was paid with the sale.
    RETURN (SELECT COUNT(*) FROM PagoLibroCajaCuentaPorCobrar WHERE CuentaPorCobrarId = _CuentaPorCobrarId)
         + (SELECT COUNT(*) FROM PagoCuentaPorCobrar WHERE CuentaPorCobrarDebitoId = _CuentaPorCobrarId)
         + (SELECT COUNT(*) > 0 FROM DetalleMetodoPagoVenta d INNER JOIN CuentaPorCobrar_Venta v ON v.VentaId = d.VentaId WHERE v.CuentaPorCobrarId = _CuentaPorCobrarId AND d.Monto > 0);
END
