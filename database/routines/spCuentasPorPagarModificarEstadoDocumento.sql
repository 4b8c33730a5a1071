CREATE PROCEDURE `spCuentasPorPagarModificarEstadoDocumento`(IN _CuentaPorPagarId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE CuentaPorPagar SET EstadoDocumentoId = _EstadoDocumentoId WHERE CuentaPorPagarId = _CuentaPorPagarId;
END
