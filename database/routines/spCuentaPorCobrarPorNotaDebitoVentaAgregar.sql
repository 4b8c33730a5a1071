CREATE PROCEDURE `spCuentaPorCobrarPorNotaDebitoVentaAgregar`(IN _CuentaPorCobrarId INT, IN _NotaDebitoVentaId INT)
BEGIN
    INSERT INTO CuentaPorCobrar_NotaDebitoVenta (CuentaPorCobrarId, NotaDebitoVentaId) VALUES (_CuentaPorCobrarId, _NotaDebitoVentaId);
    SELECT LAST_INSERT_ID();
END
