CREATE PROCEDURE `spSeriesProductosModificar`(IN _SerieProductoId INT, IN _Serie VARCHAR(250))
BEGIN
    UPDATE SerieProducto SET Serie = _Serie WHERE SerieProductoId = _SerieProductoId;
END
