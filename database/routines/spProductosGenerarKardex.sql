CREATE PROCEDURE `spProductosGenerarKardex`(IN _ProductoId INT)
BEGIN
    UPDATE Producto p SET p.CostoUltimaCompra = COALESCE((SELECT d.CostoUnitario FROM DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    WHERE d.ProductoId = p.ProductoId AND c.EstadoDocumentoId <> 3 ORDER BY c.FechaEmision DESC, d.DetalleCompraId DESC LIMIT 1), p.CostoUltimaCompra)
    WHERE p.ProductoId = _ProductoId;
END
