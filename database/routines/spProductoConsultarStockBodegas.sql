CREATE PROCEDURE `spProductoConsultarStockBodegas`(IN _ProductoId INT)
BEGIN
    SELECT s.StockBodegaId, s.BodegaId, s.ProductoId, s.StockMinimo, s.StockMaximo, s.StockActual,
           s.SaldoInicial, s.StockReservado, s.StockDisponible
    FROM StockBodega s
    WHERE s.ProductoId = _ProductoId
    ORDER BY s.BodegaId;
END
