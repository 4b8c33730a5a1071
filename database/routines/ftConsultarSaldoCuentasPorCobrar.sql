CREATE FUNCTION `ftConsultarSaldoCuentasPorCobrar`(_TerceroId INT) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    -- What a customer's receivables not annulled still hold.
    RETURN (SELECT IFNULL(SUM(Saldo), 0) FROM CuentaPorCobrar WHERE TerceroId = _TerceroId AND EstadoDocumentoId <> 3);
END
