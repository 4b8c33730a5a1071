CREATE PROCEDURE `spDetalleOrdenCompraConsultar`(IN _OrdenCompraId INT)
BEGIN
    SELECT p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, u.Nombre AS NombreUnidadMedida, d.Cantidad, d.CostoUnitario, d.PrecioUnitario, d.PorcentajeDescuento,
           d.PorcentajeIVA AS PorcentajeImpuesto, d.Subtotal, d.SubtotalDescuento, d.SubtotalNeto, d.SubtotalIVA AS SubtotalImpuesto, d.IVAUnitario * d.Cantidad AS ValorImpuesto,
           d.DescuentoUnitario * d.Cantidad AS ValorDescuento, IF(d.PorcentajeIVA > 0, 'S', 'N') AS Impuesto, d.Total, d.SubtotalNeto AS Neto, 0 AS NumeroBultos, 0 AS UnidadesAdicionalesBulto, 1 AS Seleccionado, 0 AS InputDescuento
    FROM DetalleOrdenCompra d INNER JOIN Producto p ON p.ProductoId = d.ProductoId LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    WHERE d.OrdenCompraId = _OrdenCompraId
    ORDER BY d.DetalleOrdenCompraId;
END
