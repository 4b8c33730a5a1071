CREATE PROCEDURE `spCuentasPorPagarCorregirReferencia`(IN _Periodo INT)
BEGIN
    UPDATE CuentaPorPagar cp JOIN CuentaPorPagar_Compra x ON x.CuentaPorPagarId = cp.CuentaPorPagarId JOIN Compra c ON c.CompraId = x.CompraId
    SET cp.Referencia = CONCAT(c.SerieReferencia, '-', c.NumeroReferencia) WHERE DATE_FORMAT(cp.FechaEmision, '%Y%m') = _Periodo;
END
