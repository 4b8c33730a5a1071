CREATE PROCEDURE `spBodegasPredeterminarPrecioProducto`(IN _BodegaId INT)
BEGIN
    UPDATE Bodega SET PredeterminadaListaVenta = IF(BodegaId = _BodegaId, 'S', 'N');
END
