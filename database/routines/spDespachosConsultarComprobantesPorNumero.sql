CREATE PROCEDURE `spDespachosConsultarComprobantesPorNumero`(IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spDespachosConsultarComprobantesPorEstadoPorNumero(_PuntoEmisionId, _NumeroDesde, _NumeroHasta, 0);
END
