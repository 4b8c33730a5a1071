CREATE PROCEDURE `spNotasDebitoCompraConsultar`(IN _NotaDebitoId INT)
BEGIN
    SELECT * FROM NotaDebitoCompra WHERE NotaDebitoCompraId = _NotaDebitoId;
END
