CREATE PROCEDURE `spComprasModificarDetalleCompraComprasPorLote`(IN _PeriodoDesde INT, IN _PeriodoHasta INT)
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    SET d.CostoUnitario = d.PrecioUnitario - d.DescuentoUnitario
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') BETWEEN _PeriodoDesde AND _PeriodoHasta AND d.Lote <> '';
END
