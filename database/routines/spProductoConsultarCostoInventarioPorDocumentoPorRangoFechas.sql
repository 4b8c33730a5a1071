CREATE PROCEDURE `spProductoConsultarCostoInventarioPorDocumentoPorRangoFechas`(IN _DocumentoId INT, IN _BodegaId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT ftConsultarCostoInventarioPorDocumentoPorRangoFechas(_DocumentoId, _BodegaId, _FechaDesde, _FechaHasta);
END
