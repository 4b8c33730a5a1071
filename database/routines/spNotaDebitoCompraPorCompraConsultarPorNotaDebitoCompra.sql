CREATE PROCEDURE `spNotaDebitoCompraPorCompraConsultarPorNotaDebitoCompra`(IN _NotaDebitoCompraId INT)
BEGIN
    SELECT c.* FROM Compra c INNER JOIN NotaDebitoCompra_Compra n ON n.CompraId = c.CompraId WHERE n.NotaDebitoCompraId = _NotaDebitoCompraId;
END
