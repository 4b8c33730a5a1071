CREATE PROCEDURE `spLibroBancoConsultarComprobantesPorNumeroDocumento`(IN _CuentaCorrienteId INT, IN _Numero VARCHAR(250))
BEGIN
    CALL spLibroBancoConsultarComprobantesPorDocumentoPorEstadoPorNumDoc(_CuentaCorrienteId, 0, 0, _Numero);
END
