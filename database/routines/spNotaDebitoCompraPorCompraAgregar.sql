CREATE PROCEDURE `spNotaDebitoCompraPorCompraAgregar`(IN _NotaDebitoId INT, IN _CompraId INT)
BEGIN
    INSERT INTO NotaDebitoCompra_Compra (NotaDebitoCompraId, CompraId) VALUES (_NotaDebitoId, _CompraId);
    SELECT LAST_INSERT_ID();
END
