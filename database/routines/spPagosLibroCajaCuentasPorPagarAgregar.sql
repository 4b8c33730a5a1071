CREATE PROCEDURE `spPagosLibroCajaCuentasPorPagarAgregar`(IN _CuentaPorPagarId INT, IN _LibroCajaId INT, IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO PagoLibroCajaCuentaPorPagar (CuentaPorPagarId, LibroCajaId, Monto) VALUES (_CuentaPorPagarId, _LibroCajaId, _Monto);
    SELECT LAST_INSERT_ID();
END
