CREATE PROCEDURE `spSeriesProductosConsultar`(IN _SerieProductoId INT)
BEGIN
    SELECT * FROM SerieProducto WHERE SerieProductoId = _SerieProductoId;
END
