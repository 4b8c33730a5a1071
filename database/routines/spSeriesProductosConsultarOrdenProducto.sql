CREATE PROCEDURE `spSeriesProductosConsultarOrdenProducto`(IN _Series VARCHAR(250))
BEGIN
    SELECT * FROM SerieProducto WHERE Serie LIKE CONCAT('%', _Series, '%') ORDER BY ProductoId, Serie;
END
