CREATE PROCEDURE `spComprasCorregirCuentasPorPagar`(IN _Periodo INT)
BEGIN
    UPDATE CuentaPorPagar cp JOIN CuentaPorPagar_Compra x ON x.CuentaPorPagarId = cp.CuentaPorPagarId JOIN Compra c ON c.CompraId = x.CompraId
    SET cp.Monto = c.Total - c.TotalRetenciones, cp.Total = c.Total - c.TotalRetenciones, cp.Saldo = c.Total - c.TotalRetenciones - cp.PagosAcumulados
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND c.EstadoDocumentoId <> 3;
END
