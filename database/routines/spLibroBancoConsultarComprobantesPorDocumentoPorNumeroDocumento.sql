CREATE PROCEDURE `spLibroBancoConsultarComprobantesPorDocumentoPorNumeroDocumento`(IN _CuentaCorrienteId INT, IN _DocumentoId INT, IN _Numero VARCHAR(250))
BEGIN
    CALL spLibroBancoConsultarComprobantesPorDocumentoPorEstadoPorNumDoc(_CuentaCorrienteId, _DocumentoId, 0, _Numero);
END
