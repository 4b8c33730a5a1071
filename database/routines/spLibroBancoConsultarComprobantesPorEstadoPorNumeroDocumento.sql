CREATE PROCEDURE `spLibroBancoConsultarComprobantesPorEstadoPorNumeroDocumento`(IN _CuentaCorrienteId INT, IN _EstadoDocumentoId INT, IN _Numero VARCHAR(250))
BEGIN
    CALL spLibroBancoConsultarComprobantesPorDocumentoPorEstadoPorNumDoc(_CuentaCorrienteId, 0, _EstadoDocumentoId, _Numero);
END
