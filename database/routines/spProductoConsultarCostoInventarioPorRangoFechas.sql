CREATE PROCEDURE `spProductoConsultarCostoInventarioPorRangoFechas`(IN _BodegaId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT ftConsultarCostoInventarioPorRangoFechas(_BodegaId, _FechaDesde, _FechaHasta);
END
