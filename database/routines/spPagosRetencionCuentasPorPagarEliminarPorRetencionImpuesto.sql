CREATE PROCEDURE `spPagosRetencionCuentasPorPagarEliminarPorRetencionImpuesto`(IN _RetencionImpuestoId INT)
BEGIN
    DELETE FROM PagoRetencionImpuestoCuentaPorPagar WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
