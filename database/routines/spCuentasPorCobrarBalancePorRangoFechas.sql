CREATE PROCEDURE `spCuentasPorCobrarBalancePorRangoFechas`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT ftConsultarSaldoCuentasPorCobrarPorRangoFechas(_EstablecimientoId, _FechaDesde, _FechaHasta);
END
