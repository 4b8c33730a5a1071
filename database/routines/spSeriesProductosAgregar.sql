CREATE PROCEDURE `spSeriesProductosAgregar`(IN _ProductoId INT, IN _Serie VARCHAR(250))
BEGIN
    INSERT INTO SerieProducto (ProductoId, Serie)
    VALUES (_ProductoId, _Serie);
    SELECT LAST_INSERT_ID();
END
