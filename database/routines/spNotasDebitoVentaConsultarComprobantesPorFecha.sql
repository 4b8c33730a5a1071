CREATE PROCEDURE `spNotasDebitoVentaConsultarComprobantesPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spNotasDebitoVentaConsultarComprobantesPorTerceroPorFecha(0, _PuntoEmisionId, _FechaDesde, _FechaHasta);
END
