CREATE PROCEDURE `spSeriesProductosEliminar`(IN _SerieProductoId INT)
BEGIN
    DELETE FROM SerieProducto WHERE SerieProductoId = _SerieProductoId;
END
