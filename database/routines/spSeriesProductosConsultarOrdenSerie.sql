CREATE PROCEDURE `spSeriesProductosConsultarOrdenSerie`(IN _ProductoId INT)
BEGIN
    SELECT * FROM SerieProducto WHERE ProductoId = _ProductoId ORDER BY Serie;
END
