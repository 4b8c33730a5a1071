CREATE PROCEDURE `spComprasModificarPrecioUnitarioDetalle`(IN _CompraId INT, IN _PrecioUnitario DECIMAL(20,8))
BEGIN
    UPDATE DetalleCompra SET PrecioUnitario = _PrecioUnitario, CostoUnitario = _PrecioUnitario, Subtotal = ROUND(Cantidad * _PrecioUnitario, 2),
           SubtotalNeto = Subtotal - SubtotalDescuento, SubtotalIVA = ROUND(SubtotalNeto * PorcentajeIVA / 100, 2),
           IVAUnitario = IF(Cantidad <> 0, SubtotalIVA / Cantidad, 0), Total = SubtotalNeto + SubtotalIVA
    WHERE CompraId = _CompraId;
    CALL spComprasTotalizar(_CompraId);
    UPDATE DetalleInventario di INNER JOIN Inventario_Compra ic ON ic.InventarioId = di.InventarioId
    SET di.CostoUnitario = _PrecioUnitario, di.Total = di.Cantidad * _PrecioUnitario
    WHERE ic.CompraId = _CompraId;
END
