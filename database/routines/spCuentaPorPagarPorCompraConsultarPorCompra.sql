CREATE PROCEDURE `spCuentaPorPagarPorCompraConsultarPorCompra`(IN _CompraId INT)
BEGIN
    SELECT c.*, 0 AS Seleccionado FROM CuentaPorPagar c INNER JOIN CuentaPorPagar_Compra r ON r.CuentaPorPagarId = c.CuentaPorPagarId WHERE r.CompraId = _CompraId;
END
