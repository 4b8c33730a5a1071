CREATE PROCEDURE `spSerieProductoModificarStock`(IN _SerieProductoId INT, IN _Stock DECIMAL(18,8))
BEGIN
    UPDATE SerieProducto SET Stock = _Stock WHERE SerieProductoId = _SerieProductoId;
END
