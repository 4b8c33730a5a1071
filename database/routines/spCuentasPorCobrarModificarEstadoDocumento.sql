CREATE PROCEDURE `spCuentasPorCobrarModificarEstadoDocumento`(IN _CuentaPorCobrarId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE CuentaPorCobrar SET EstadoDocumentoId = _EstadoDocumentoId WHERE CuentaPorCobrarId = _CuentaPorCobrarId;
END
