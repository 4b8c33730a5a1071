CREATE PROCEDURE `spStockBodegaAgregar`(IN _BodegaId INT, IN _ProductoId INT, IN _StockMinimo DECIMAL(18,8), IN _StockMaximo DECIMAL(18,8), IN _StockActual DECIMAL(18,8), IN _StockReservado DECIMAL(18,8), IN _StockDisponible DECIMAL(18,8))
BEGIN
    INSERT INTO StockBodega (BodegaId, ProductoId, StockMinimo, StockMaximo, StockActual, StockReservado, StockDisponible)
    VALUES (_BodegaId, _ProductoId, _StockMinimo, _StockMaximo, _StockActual, _StockReservado, _StockDisponible);
    SELECT LAST_INSERT_ID();
END
