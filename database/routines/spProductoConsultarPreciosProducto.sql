CREATE PROCEDURE `spProductoConsultarPreciosProducto`(IN _BodegaId INT, IN _ProductoId INT)
BEGIN
    SELECT x.PrecioProductoId, x.ListaVentaId, x.ProductoId, x.BodegaId, x.Precio, x.PorcentajeUtilidad, l.Codigo AS CodigoListaVenta
    FROM PrecioProducto x INNER JOIN ListaVenta l ON l.ListaVentaId = x.ListaVentaId
    WHERE x.BodegaId = _BodegaId AND x.ProductoId = _ProductoId
    ORDER BY l.Orden, l.ListaVentaId;
END
