CREATE PROCEDURE `ceDetalleRemisionesConsultar`(IN _RemisionId INT)
BEGIN
    -- The lines of a remission as its electronic document carries them, with the sale that supports it.
    SELECT d.DetalleRemisionId, d.RemisionId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida, d.Cantidad,
           ftConsultaNumeroDocumentoRemision(d.RemisionId) AS NumeroDocumentoSustento
    FROM DetalleRemision d INNER JOIN Producto p ON p.ProductoId = d.ProductoId LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    WHERE d.RemisionId = _RemisionId
    ORDER BY d.DetalleRemisionId;
END
