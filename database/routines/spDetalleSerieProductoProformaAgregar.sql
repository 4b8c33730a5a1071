CREATE PROCEDURE `spDetalleSerieProductoProformaAgregar`(IN _DetalleProformaId INT, IN _SerieProductoId INT)
BEGIN
    INSERT INTO DetalleSerieProductoProforma (DetalleProformaId, SerieProductoId)
    VALUES (_DetalleProformaId, _SerieProductoId);
    SELECT LAST_INSERT_ID();
END
