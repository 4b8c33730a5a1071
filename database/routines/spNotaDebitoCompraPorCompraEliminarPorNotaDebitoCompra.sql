CREATE PROCEDURE `spNotaDebitoCompraPorCompraEliminarPorNotaDebitoCompra`(IN _NotaCreditoId INT)
BEGIN
    DELETE FROM NotaDebitoCompra_Compra WHERE NotaDebitoCompraId = _NotaCreditoId;
END
