CREATE PROCEDURE `spVentasCorregirCuentasPorCobrar`(IN _Periodo INT)
BEGIN
    UPDATE CuentaPorCobrar cc JOIN CuentaPorCobrar_Venta x ON x.CuentaPorCobrarId = cc.CuentaPorCobrarId JOIN Venta v ON v.VentaId = x.VentaId
    SET cc.Monto = v.Total, cc.Total = v.Total, cc.Saldo = v.Total - cc.PagosAcumulados
    WHERE DATE_FORMAT(v.FechaEmision, '%Y%m') = _Periodo AND v.EstadoDocumentoId <> 3;
END
