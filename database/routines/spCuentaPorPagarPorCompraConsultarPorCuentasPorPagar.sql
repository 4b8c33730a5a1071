CREATE PROCEDURE `spCuentaPorPagarPorCompraConsultarPorCuentasPorPagar`(IN _CuentasPorPagarId INT)
BEGIN
    SELECT c.* FROM Compra c INNER JOIN CuentaPorPagar_Compra r ON r.CompraId = c.CompraId WHERE r.CuentaPorPagarId = _CuentasPorPagarId;
END
