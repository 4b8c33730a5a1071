CREATE PROCEDURE `spTiposParametrosProcedimientoReportePorReporteConsultar`(IN _ReporteId INT)
BEGIN
    SELECT t.TipoParametroProcedimientoReporteId, t.Nombre AS NombreTipoParametroProcedimientoReporte, t.Control, t.ArchivoControl, t.ParametrosControl, r.TituloControl
    FROM TipoParametroProcedimientoReporte_Reporte r
    INNER JOIN TipoParametroProcedimientoReporte t ON t.TipoParametroProcedimientoReporteId = r.TipoParametroProcedimientoReporteId
    WHERE r.ReporteId = _ReporteId
    ORDER BY r.TipoParametroProcedimientoReporte_ReporteId;
END
