CREATE PROCEDURE `spLibroCajaConsultarComprobantesPorDocumentoPorNumero`(IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorNumero(_PuntoEmisionId, 0, _DocumentoId, _NumeroDesde, _NumeroHasta);
END
