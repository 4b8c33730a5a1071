CREATE PROCEDURE `spCuentasPorPagarModificarReferencia`(IN _CuentaPorPagarId INT, IN _Referencia VARCHAR(250))
BEGIN
    UPDATE CuentaPorPagar SET Referencia = _Referencia WHERE CuentaPorPagarId = _CuentaPorPagarId;
END
