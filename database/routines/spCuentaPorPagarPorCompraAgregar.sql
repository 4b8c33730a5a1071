CREATE PROCEDURE `spCuentaPorPagarPorCompraAgregar`(IN _CuentaPorPagarId INT, IN _CompraId INT)
BEGIN
    INSERT INTO CuentaPorPagar_Compra (CuentaPorPagarId, CompraId) VALUES (_CuentaPorPagarId, _CompraId);
    SELECT LAST_INSERT_ID();
END
