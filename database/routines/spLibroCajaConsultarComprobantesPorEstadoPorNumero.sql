CREATE PROCEDURE `spLibroCajaConsultarComprobantesPorEstadoPorNumero`(IN _PuntoEmisionId INT, IN _EstadoDocumentoId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spLibroCajaConsultarComprobantesPorDocumentoPorEstadoPorNumero(_PuntoEmisionId, 0, _EstadoDocumentoId, _NumeroDesde, _NumeroHasta);
END
