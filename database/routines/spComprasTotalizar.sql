CREATE PROCEDURE `spComprasTotalizar`(IN _CompraId INT)
BEGIN
    -- The totals of a purchase from its lines.
    UPDATE Compra c INNER JOIN (SELECT SUM(IF(PorcentajeIVA > 0, Subtotal, 0)) AS Gravados, SUM(IF(PorcentajeIVA > 0, 0, Subtotal)) AS NoGravados,
                                       SUM(Subtotal) AS Subtotales, SUM(SubtotalIVA) AS IVA FROM DetalleCompra WHERE CompraId = _CompraId) d
    SET c.Gravados = d.Gravados, c.NoGravados = d.NoGravados, c.Subtotales = d.Subtotales, c.SubtotalGravados = d.Gravados - c.DescuentoGravados,
        c.SubtotalNoGravados = d.NoGravados - c.DescuentoNoGravados, c.Subtotal = c.SubtotalGravados + c.SubtotalNoGravados + c.SubtotalExcentos,
        c.IVA = d.IVA, c.Total = c.Subtotal + c.IVA + c.ICE + c.Miscelaneos
    WHERE c.CompraId = _CompraId;
END
