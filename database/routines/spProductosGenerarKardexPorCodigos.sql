CREATE PROCEDURE `spProductosGenerarKardexPorCodigos`(IN _CodigoDesde VARCHAR(100), IN _CodigoHasta VARCHAR(100))
BEGIN
    UPDATE Producto p SET p.CostoUltimaCompra = COALESCE((SELECT d.CostoUnitario FROM DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    WHERE d.ProductoId = p.ProductoId AND c.EstadoDocumentoId <> 3 ORDER BY c.FechaEmision DESC, d.DetalleCompraId DESC LIMIT 1), p.CostoUltimaCompra)
    WHERE p.Codigo BETWEEN _CodigoDesde AND _CodigoHasta;
END
