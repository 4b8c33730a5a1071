CREATE PROCEDURE `spCuentaPorPagarPorNotaDebitoCompraAgregar`(IN _CuentaPorPagarId INT, IN _NotaDebitoId INT)
BEGIN
    INSERT INTO CuentaPorPagar_NotaDebitoCompra (CuentaPorPagarId, NotaDebitoCompraId) VALUES (_CuentaPorPagarId, _NotaDebitoId);
    SELECT LAST_INSERT_ID();
END
