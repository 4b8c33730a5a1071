CREATE PROCEDURE `spOrdenesProduccionConsultarActivosBiologicosPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spOrdenesProduccionConsultarActivosBiologicosPorTipoPorFecha(_EstablecimientoId, 0, _FechaDesde, _FechaHasta);
END
