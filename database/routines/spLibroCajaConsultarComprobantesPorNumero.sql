CREATE PROCEDURE `spLibroCajaConsultarComprobantesPorNumero`(IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorNumero(_PuntoEmisionId, 0, 0, _NumeroDesde, _NumeroHasta);
END
