CREATE PROCEDURE `spDetalleCompraPorTransformacionConsultarPorTransformacion`(IN _TransformacionProductoId INT)
BEGIN
    -- The purchase lines a product transformation takes in, with their purchase, supplier and product.
    SELECT r.DetalleCompra_TransformacionProductoId, dc.DetalleCompraId, c.CompraId, c.DocumentoId, c.FechaEmision,
        CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, CONCAT(c.SerieReferencia, ' - ', c.NumeroReferencia) AS SerieNumeroReferencia,
        dc.ProductoId, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, IFNULL(d.Nombre, '') AS NombreDocumento,
        p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, dc.Cantidad, dc.CostoUnitario, dc.Total, 1 AS Seleccionado
    FROM DetalleCompra_TransformacionProducto r
    INNER JOIN DetalleCompra dc ON dc.DetalleCompraId = r.DetalleCompraId
    INNER JOIN Compra c ON c.CompraId = dc.CompraId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    INNER JOIN Producto p ON p.ProductoId = dc.ProductoId
    WHERE r.TransformacionProductoId = _TransformacionProductoId
    ORDER BY c.FechaEmision, dc.DetalleCompraId;
END
