CREATE PROCEDURE `spBodegasConsultarPredeterminadaPrecioProducto`(IN _EstablecimientoId INT)
BEGIN
    SELECT * FROM Bodega WHERE EstablecimientoId = _EstablecimientoId AND PredeterminadaListaVenta = 'S';
END
