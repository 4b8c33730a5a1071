CREATE PROCEDURE `spRemisionesConsultarComprobantesPorNumero`(IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    CALL spRemisionesConsultarComprobantesPorEstadoPorNumero(_PuntoEmisionId, _NumeroDesde, _NumeroHasta, 0);
END
