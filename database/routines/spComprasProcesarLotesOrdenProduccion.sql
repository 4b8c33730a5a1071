CREATE PROCEDURE `spComprasProcesarLotesOrdenProduccion`()
BEGIN
    UPDATE DetalleCompra d JOIN Compra_OrdenProduccion x ON x.CompraId = d.CompraId JOIN Compra c ON c.CompraId = d.CompraId
    SET d.Lote = CONCAT(c.Serie, '-', c.Numero) WHERE d.Lote = '';
END
