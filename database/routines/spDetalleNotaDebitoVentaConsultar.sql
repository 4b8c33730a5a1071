CREATE PROCEDURE `spDetalleNotaDebitoVentaConsultar`(IN _NotaDebitoVentaId INT)
BEGIN
    SELECT d.NotaDebitoVentaId, d.CuentaContableId, c.Codigo AS CuentaContableCodigo, c.Nombre AS CuentaContableNombre, d.Concepto, d.Monto, 1 AS Seleccionado
    FROM DetalleNotaDebitoVenta d LEFT JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    WHERE d.NotaDebitoVentaId = _NotaDebitoVentaId ORDER BY d.DetalleNotaDebitoVentaId;
END
