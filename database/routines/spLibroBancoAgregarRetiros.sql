CREATE PROCEDURE `spLibroBancoAgregarRetiros`(IN _CodigoCuentaCorriente VARCHAR(100), IN _Fecha VARCHAR(100), IN _Monto VARCHAR(100))
BEGIN
    INSERT INTO LibroBanco (CuentaCorrienteId, Fecha, FechaEmision, FechaVencimiento, Concepto, Haber, Monto, Debe, Saldo)
    SELECT c.CuentaCorrienteId, NOW(), STR_TO_DATE(_Fecha, '%Y-%m-%d'), STR_TO_DATE(_Fecha, '%Y-%m-%d'), 'Retiro', CAST(_Monto AS DECIMAL(18,2)), CAST(_Monto AS DECIMAL(18,2)), 0, 0
    FROM CuentaCorriente c WHERE c.Codigo = _CodigoCuentaCorriente AND STR_TO_DATE(_Fecha, '%Y-%m-%d') IS NOT NULL;
END
