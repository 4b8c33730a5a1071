CREATE PROCEDURE `spReportesEliminar`(IN _ReporteId INT)
BEGIN
    DELETE FROM Reporte WHERE ReporteId = _ReporteId;
END
