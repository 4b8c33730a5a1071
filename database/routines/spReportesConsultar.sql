CREATE PROCEDURE `spReportesConsultar`(IN _ReporteId INT)
BEGIN
    SELECT * FROM Reporte WHERE ReporteId = _ReporteId;
END
