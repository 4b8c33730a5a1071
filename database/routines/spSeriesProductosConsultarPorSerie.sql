CREATE PROCEDURE `spSeriesProductosConsultarPorSerie`(IN _ProductoId INT, IN _Serie VARCHAR(250))
BEGIN
    SELECT * FROM SerieProducto WHERE ProductoId = _ProductoId AND Serie = _Serie;
END
