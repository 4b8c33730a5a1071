CREATE PROCEDURE `spDetalleNotaDebitoCompraConsultar`(IN _NotaDebitoId INT)
BEGIN
    SELECT d.NotaDebitoCompraId, d.CuentaContableId, c.Codigo AS CuentaContableCodigo, c.Nombre AS CuentaContableNombre, d.Concepto, d.Monto, 1 AS Seleccionado
    FROM DetalleNotaDebitoCompra d LEFT JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    WHERE d.NotaDebitoCompraId = _NotaDebitoId ORDER BY d.DetalleNotaDebitoCompraId;
END
