CREATE PROCEDURE `spComprasCorregirAnulacionCuentasPorPagar`(IN _Periodo INT)
BEGIN
    UPDATE CuentaPorPagar cp JOIN CuentaPorPagar_Compra x ON x.CuentaPorPagarId = cp.CuentaPorPagarId JOIN Compra c ON c.CompraId = x.CompraId
    SET cp.EstadoDocumentoId = c.EstadoDocumentoId, cp.Saldo = 0
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND c.EstadoDocumentoId = 3;
END
