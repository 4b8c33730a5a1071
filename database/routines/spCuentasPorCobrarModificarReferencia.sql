CREATE PROCEDURE `spCuentasPorCobrarModificarReferencia`(IN _CuentaPorCobrarId INT, IN _Referencia VARCHAR(250))
BEGIN
    UPDATE CuentaPorCobrar SET Referencia = _Referencia WHERE CuentaPorCobrarId = _CuentaPorCobrarId;
END
