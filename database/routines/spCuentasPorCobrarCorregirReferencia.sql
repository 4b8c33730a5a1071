CREATE PROCEDURE `spCuentasPorCobrarCorregirReferencia`(IN _Periodo INT)
BEGIN
    UPDATE CuentaPorCobrar cc JOIN CuentaPorCobrar_Venta x ON x.CuentaPorCobrarId = cc.CuentaPorCobrarId JOIN Venta v ON v.VentaId = x.VentaId
    SET cc.Referencia = CONCAT(v.Serie, '-', v.Numero) WHERE DATE_FORMAT(cc.FechaEmision, '%Y%m') = _Periodo;
END
