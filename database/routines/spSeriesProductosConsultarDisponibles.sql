CREATE PROCEDURE `spSeriesProductosConsultarDisponibles`(IN _ProductoId INT)
BEGIN
    SELECT SerieProductoId, Serie, 0 AS Seleccionado FROM SerieProducto WHERE ProductoId = _ProductoId AND Stock > 0 ORDER BY Serie;
END
