CREATE PROCEDURE `spPreciosProductosConsultaPorBodegaPorProductoPorListaVenta`(IN _BodegaId INT, IN _ProductoId INT, IN _ListaVentaId INT)
BEGIN
    SELECT x.PrecioProductoId, x.ListaVentaId, x.ProductoId, x.BodegaId, x.Precio, x.PorcentajeUtilidad FROM PrecioProducto x
    WHERE x.BodegaId = _BodegaId AND x.ProductoId = _ProductoId AND x.ListaVentaId = _ListaVentaId;
END
