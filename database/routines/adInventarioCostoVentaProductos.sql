CREATE PROCEDURE `adInventarioCostoVentaProductos`(IN _Fecha DATETIME)
BEGIN
    -- The cost of sales of each product in the year of a date up to it, as the kardex holds it: the
    -- exits of the sales less what their credit notes brought back.
    SELECT p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, SUM(k.Total) AS TotalCostoVenta
    FROM (SELECT d.ProductoId, d.Total FROM Inventario i INNER JOIN Inventario_Venta l ON l.InventarioId = i.InventarioId
              INNER JOIN DetalleInventario d ON d.InventarioId = i.InventarioId
          WHERE i.EstadoDocumentoId <> 3 AND DATE(i.FechaEmision) BETWEEN MAKEDATE(YEAR(_Fecha), 1) AND DATE(_Fecha)
          UNION ALL
          SELECT d.ProductoId, -d.Total FROM Inventario i INNER JOIN Inventario_NotaCreditoVenta l ON l.InventarioId = i.InventarioId
              INNER JOIN DetalleInventario d ON d.InventarioId = i.InventarioId
          WHERE i.EstadoDocumentoId <> 3 AND DATE(i.FechaEmision) BETWEEN MAKEDATE(YEAR(_Fecha), 1) AND DATE(_Fecha)) k
    INNER JOIN Producto p ON p.ProductoId = k.ProductoId
    GROUP BY p.ProductoId
    ORDER BY p.Codigo;
END
