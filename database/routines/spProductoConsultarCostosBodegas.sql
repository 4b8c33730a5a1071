CREATE PROCEDURE `spProductoConsultarCostosBodegas`(IN _ProductoId INT)
BEGIN
    SELECT b.BodegaId, b.EstablecimientoId, b.Codigo, b.Nombre, b.PredeterminadaListaVenta, COALESCE(cb.CostoBodegaId, 0) AS CostoBodegaId,
           COALESCE(cb.Costo, 0) AS Costo
    FROM Bodega b LEFT JOIN CostoBodega cb ON cb.BodegaId = b.BodegaId AND cb.ProductoId = _ProductoId
    ORDER BY b.Codigo;
END
