CREATE PROCEDURE `spDetalleSeccionReporteConsultarPorReporte`(IN _ReporteId INT)
BEGIN
    SELECT d.*, c.Nombre AS NombreCampo
    FROM DetalleSeccionReporte d
    INNER JOIN Campo c ON c.CampoId = d.CampoAgrupamientoId
    WHERE d.ReporteId = _ReporteId
    ORDER BY d.Orden, d.DetalleSeccionReporteId;
END
