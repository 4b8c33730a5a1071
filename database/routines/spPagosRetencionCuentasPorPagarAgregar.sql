CREATE PROCEDURE `spPagosRetencionCuentasPorPagarAgregar`(IN _CuentaPorPagarId INT, IN _RetencionImpuestoId INT, IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO PagoRetencionImpuestoCuentaPorPagar (CuentaPorPagarId, RetencionImpuestoId, Monto)
    VALUES (_CuentaPorPagarId, _RetencionImpuestoId, _Monto);
    SELECT LAST_INSERT_ID();
END
