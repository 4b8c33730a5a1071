CREATE PROCEDURE `adInventarioCostoVentaProductos`(IN _Fecha DATETIME)
BEGIN
    -- The cost of sales of each product in the kardex, from the start of the year to the date, returns taken out.
    SELECT p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, SUM(IF(i.DocumentoId = 7, -1, 1) * d.Total) AS TotalCostoVenta
    FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    WHERE i.DocumentoId IN (5, 6, 7) AND i.EstadoDocumentoId <> 3 AND YEAR(i.FechaEmision) = YEAR(_Fecha) AND DATE(i.FechaEmision) <= DATE(_Fecha)
    GROUP BY p.ProductoId, p.Codigo, p.Nombre ORDER BY p.Codigo;
END
