CREATE PROCEDURE `spDetalleNotaDebitoCompraAgregar`(IN _NotaDebitoId INT, IN _CuentaContableId INT, IN _Concepto VARCHAR(250), IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleNotaDebitoCompra (NotaDebitoCompraId, CuentaContableId, Concepto, Monto) VALUES (_NotaDebitoId, _CuentaContableId, _Concepto, _Monto);
    SELECT LAST_INSERT_ID();
END
