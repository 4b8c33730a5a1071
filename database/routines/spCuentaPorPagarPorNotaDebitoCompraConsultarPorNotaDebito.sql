CREATE PROCEDURE `spCuentaPorPagarPorNotaDebitoCompraConsultarPorNotaDebito`(IN _NotaDebitoCompraId INT)
BEGIN
    SELECT c.*, 0 AS Seleccionado FROM CuentaPorPagar c INNER JOIN CuentaPorPagar_NotaDebitoCompra n ON n.CuentaPorPagarId = c.CuentaPorPagarId WHERE n.NotaDebitoCompraId = _NotaDebitoCompraId;
END
