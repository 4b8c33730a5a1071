CREATE PROCEDURE `spDetalleCampoReporteConsultarPorReporte`(IN _ReporteId INT)
BEGIN
    SELECT d.*, c.Codigo AS CampoCodigo, c.Nombre AS CampoNombre
    FROM DetalleCampoReporte d
    INNER JOIN Campo c ON c.CampoId = d.CampoId
    WHERE d.ReporteId = _ReporteId
    ORDER BY d.Orden, d.DetalleCampoReporteId;
END
