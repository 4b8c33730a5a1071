CREATE PROCEDURE `spPreciosProductosConsultaPorBodegaPorProductoPorListaVenta`(IN _BodegaId INT, IN _ProductoId INT, IN _ListaVentaId INT)
BEGIN
    SELECT * FROM PrecioProducto WHERE BodegaId = _BodegaId AND ProductoId = _ProductoId AND ListaVentaId = _ListaVentaId;
END
