CREATE PROCEDURE `spDetalleSeccionReporteEliminarPorReporte`(IN _ReporteId INT)
BEGIN
    DELETE FROM DetalleSeccionReporte WHERE ReporteId = _ReporteId;
END
