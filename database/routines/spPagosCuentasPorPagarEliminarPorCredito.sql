CREATE PROCEDURE `spPagosCuentasPorPagarEliminarPorCredito`(IN _CuentaPorPagarId INT)
BEGIN
    -- What a credit of a supplier paid of the supplier's debits.
    DELETE FROM PagoCuentaPorPagar WHERE CuentaPorPagarCreditoId = _CuentaPorPagarId;
END
