CREATE PROCEDURE `spBodegasNoPredeterminarPrecioProducto`()
BEGIN
    UPDATE Bodega SET PredeterminadaListaVenta = 'N';
END
