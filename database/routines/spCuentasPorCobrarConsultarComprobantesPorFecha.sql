CREATE PROCEDURE `spCuentasPorCobrarConsultarComprobantesPorFecha`(IN _Opcion INT, IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spCuentasPorCobrarConsultarComprobantesPorTerceroPorFecha(_Opcion, _EstablecimientoId, 0, _FechaDesde, _FechaHasta);
END
