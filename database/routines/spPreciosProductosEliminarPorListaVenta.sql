CREATE PROCEDURE `spPreciosProductosEliminarPorListaVenta`(IN _ListaVentaId INT)
BEGIN
    DELETE FROM PrecioProducto WHERE ListaVentaId = _ListaVentaId;
END
