CREATE PROCEDURE `spPreciosProductosConsultar`(IN _PrecioProductoId INT)
BEGIN
    SELECT x.PrecioProductoId, x.ListaVentaId, x.ProductoId, x.BodegaId, x.Precio, x.PorcentajeUtilidad FROM PrecioProducto x
    WHERE x.PrecioProductoId = _PrecioProductoId;
END
