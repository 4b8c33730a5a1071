CREATE PROCEDURE `spComprasProcesarLotesOrdenProduccionPorCompra`(IN _Lote VARCHAR(100), IN _CompraId INT)
BEGIN
    UPDATE DetalleCompra d SET d.Lote = _Lote WHERE d.CompraId = _CompraId;
END
