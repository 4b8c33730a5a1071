CREATE PROCEDURE `spDetalleNotaDebitoVentaAgregar`(IN _NotaDebitoVentaId INT, IN _CuentaContableId INT, IN _Concepto TEXT, IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleNotaDebitoVenta (NotaDebitoVentaId, CuentaContableId, Concepto, Monto) VALUES (_NotaDebitoVentaId, _CuentaContableId, _Concepto, _Monto);
    SELECT LAST_INSERT_ID();
END
