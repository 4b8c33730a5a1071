CREATE PROCEDURE `ceDetalleMetodoPagoVentaConsultar`(IN _VentaId INT)
BEGIN
    -- The payment-method types of a sale as its electronic document carries them (code, name, the sale's total).
    SELECT t.TipoMetodoPagoId, t.Codigo, t.Nombre, v.Total
    FROM TipoMetodoPago_Venta x INNER JOIN TipoMetodoPago t ON t.TipoMetodoPagoId = x.TipoMetodoPagoId INNER JOIN Venta v ON v.VentaId = x.VentaId
    WHERE x.VentaId = _VentaId
    ORDER BY x.TipoMetodoPago_VentaId;
END
