CREATE PROCEDURE `adVentasCostoVentaProductos`(IN _Fecha DATETIME)
BEGIN
    -- The cost of sales of each product in the year of a date up to it, as the sales record it: the
    -- cost of the physical lines sold less that of the lines their credit notes returned.
    SELECT p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, SUM(k.TotalCosto) AS TotalCostoVenta
    FROM (SELECT d.ProductoId, d.TotalCosto FROM Venta v INNER JOIN DetalleVenta d ON d.VentaId = v.VentaId
          WHERE v.EstadoDocumentoId <> 3 AND UPPER(d.Genero) = 'FISICO' AND DATE(v.FechaEmision) BETWEEN MAKEDATE(YEAR(_Fecha), 1) AND DATE(_Fecha)
          UNION ALL
          SELECT d.ProductoId, -d.TotalCosto FROM NotaCreditoVenta n INNER JOIN DetalleNotaCreditoVenta d ON d.NotaCreditoVentaId = n.NotaCreditoVentaId
          WHERE n.EstadoDocumentoId <> 3 AND UPPER(d.Genero) = 'FISICO' AND DATE(n.FechaEmision) BETWEEN MAKEDATE(YEAR(_Fecha), 1) AND DATE(_Fecha)) k
    INNER JOIN Producto p ON p.ProductoId = k.ProductoId
    GROUP BY p.ProductoId
    ORDER BY p.Codigo;
END
