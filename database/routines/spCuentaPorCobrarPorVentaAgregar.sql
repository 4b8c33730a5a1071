CREATE PROCEDURE `spCuentaPorCobrarPorVentaAgregar`(IN _CuentaPorCobrarId INT, IN _VentaId INT)
BEGIN
    INSERT INTO CuentaPorCobrar_Venta (CuentaPorCobrarId, VentaId)
    VALUES (_CuentaPorCobrarId, _VentaId);
    SELECT LAST_INSERT_ID();
END
