CREATE PROCEDURE `spSerieProductoConsultarStock`(IN _SerieProductoId INT)
BEGIN
    SELECT IFNULL((SELECT Stock FROM SerieProducto WHERE SerieProductoId = _SerieProductoId), 0);
END
