CREATE PROCEDURE `spDetalleCompraModificar`(IN _CompraId INT, IN _DetalleCompraId INT, IN _Cantidad DECIMAL(20,8), IN _PrecioUnitario DECIMAL(20,8),
    IN _CostoUnitario DECIMAL(20,8), IN _PorcentajeDescuento DECIMAL(20,8), IN _DescuentoUnitario DECIMAL(20,8), IN _Subtotal DECIMAL(20,8),
    IN _SubtotalDescuento DECIMAL(20,8), IN _SubtotalNeto DECIMAL(20,8), IN _Total DECIMAL(20,8), IN _Recargo DECIMAL(20,8))
BEGIN
    -- The stock line the purchase line entered (its product and quantity) takes the new quantity and cost.
    UPDATE DetalleInventario di INNER JOIN Inventario_Compra ic ON ic.InventarioId = di.InventarioId
           INNER JOIN DetalleCompra d ON d.DetalleCompraId = _DetalleCompraId AND d.ProductoId = di.ProductoId AND d.Cantidad = di.Cantidad
    SET di.Cantidad = _Cantidad, di.CostoUnitario = _CostoUnitario, di.Total = ROUND(_Cantidad * _CostoUnitario, 2)
    WHERE ic.CompraId = _CompraId;
    UPDATE DetalleCompra SET Cantidad = _Cantidad, PrecioUnitario = _PrecioUnitario, CostoUnitario = _CostoUnitario, PorcentajeDescuento = _PorcentajeDescuento,
           DescuentoUnitario = _DescuentoUnitario, Subtotal = _Subtotal, SubtotalDescuento = _SubtotalDescuento, SubtotalNeto = _SubtotalNeto,
           SubtotalIVA = ROUND(_SubtotalNeto * PorcentajeIVA / 100, 2), IVAUnitario = IF(_Cantidad <> 0, SubtotalIVA / _Cantidad, 0), Total = _Total
    WHERE DetalleCompraId = _DetalleCompraId;
    UPDATE DetallePesoCompra SET Recargo = _Recargo WHERE DetalleCompraId = _DetalleCompraId;
    CALL spComprasTotalizar(_CompraId);
END
