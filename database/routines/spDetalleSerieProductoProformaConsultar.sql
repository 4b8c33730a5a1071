CREATE PROCEDURE `spDetalleSerieProductoProformaConsultar`(IN _DetalleProformaId INT)
BEGIN
    SELECT s.SerieProductoId, s.Serie, 1 AS Seleccionado
    FROM DetalleSerieProductoProforma d INNER JOIN SerieProducto s ON s.SerieProductoId = d.SerieProductoId
    WHERE d.DetalleProformaId = _DetalleProformaId;
END
