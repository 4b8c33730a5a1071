CREATE PROCEDURE `spTiposParametrosProcedimientoReporteConsultar`(IN _TipoParametroProcedimientoReporteId INT)
BEGIN
    SELECT * FROM TipoParametroProcedimientoReporte WHERE TipoParametroProcedimientoReporteId = _TipoParametroProcedimientoReporteId;
END
