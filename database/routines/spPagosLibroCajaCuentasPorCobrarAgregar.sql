CREATE PROCEDURE `spPagosLibroCajaCuentasPorCobrarAgregar`(IN _CuentaPorCobrarId INT, IN _LibroCajaId INT, IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO PagoLibroCajaCuentaPorCobrar (CuentaPorCobrarId, LibroCajaId, Monto) VALUES (_CuentaPorCobrarId, _LibroCajaId, _Monto);
    SELECT LAST_INSERT_ID();
END
