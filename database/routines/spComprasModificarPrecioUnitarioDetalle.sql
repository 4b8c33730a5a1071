CREATE PROCEDURE `spComprasModificarPrecioUnitarioDetalle`(IN _CompraId INT, IN _PrecioUnitario DECIMAL(20,8))
BEGIN
    UPDATE DetalleCompra SET PrecioUnitario = _PrecioUnitario, CostoUnitario = _PrecioUnitario, Subtotal = ROUND(Cantidad * _PrecioUnitario, 2),
           SubtotalNeto = Subtotal - SubtotalDescuento, SubtotalIVA = ROUND(SubtotalNeto * PorcentajeIVA / 100, 2),
           IVAUnitario = IF(Cantidad <> 0, SubtotalIVA / Cantidad, 0), Total = SubtotalNeto + SubtotalIVA
    WHERE CompraId = _CompraId;
    UPDATE Compra c INNER JOIN (SELECT SUM(IF(PorcentajeIVA > 0, Subtotal, 0)) AS Gravados, SUM(IF(PorcentajeIVA > 0, 0, Subtotal)) AS NoGravados,
                                       SUM(Subtotal) AS Subtotales, SUM(SubtotalIVA) AS IVA FROM DetalleCompra WHERE CompraId = _CompraId) d
    SET c.Gravados = d.Gravados, c.NoGravados = d.NoGravados, c.Subtotales = d.Subtotales, c.SubtotalGravados = d.Gravados - c.DescuentoGravados,
        c.SubtotalNoGravados = d.NoGravados - c.DescuentoNoGravados, c.Subtotal = c.SubtotalGravados + c.SubtotalNoGravados + c.SubtotalExcentos,
        c.IVA = d.IVA, c.Total = c.Subtotal + c.IVA + c.ICE + c.Miscelaneos
    WHERE c.CompraId = _CompraId;
    UPDATE DetalleInventario di INNER JOIN Inventario_Compra ic ON ic.InventarioId = di.InventarioId
    SET di.CostoUnitario = _PrecioUnitario, di.Total = di.Cantidad * _PrecioUnitario
    WHERE ic.CompraId = _CompraId;
END
