CREATE PROCEDURE `spLibroCajaConsultarComprobantesPorTerceroPorNumero`(IN _PuntoEmisionId INT, IN _TerceroId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorNumero(_PuntoEmisionId, _TerceroId, 0, _NumeroDesde, _NumeroHasta);
END
