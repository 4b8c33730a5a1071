CREATE PROCEDURE `spProductoKitConsultarOrdenCodigo`(IN _ProductoKitId INT)
BEGIN
    SELECT k.BodegaId, k.ProductoKitId, k.ProductoId, k.ComponenteId, b.Nombre AS BodegaNombre, p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, k.Cantidad, k.Indice
    FROM ProductoKit k INNER JOIN Producto p ON p.ProductoId = k.ComponenteId LEFT JOIN Bodega b ON b.BodegaId = k.BodegaId
    WHERE k.ProductoId = _ProductoKitId ORDER BY p.Codigo;
END
