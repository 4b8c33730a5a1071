CREATE PROCEDURE `spBodegasConsultarOrdenCodigo`(IN _EstablecimientoId INT)
BEGIN
    SELECT b.BodegaId, b.EstablecimientoId, b.Codigo, b.Nombre, b.PredeterminadaListaVenta FROM Bodega b
    WHERE b.EstablecimientoId = _EstablecimientoId
    ORDER BY b.Codigo;
END
