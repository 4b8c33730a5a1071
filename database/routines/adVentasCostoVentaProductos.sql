CREATE PROCEDURE `adVentasCostoVentaProductos`(IN _Fecha DATETIME)
BEGIN
    -- The cost of sales of each product that the sales lines state, from the start of the year to the date.
    SELECT p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, SUM(dv.TotalCosto) AS TotalCostoVenta
    FROM DetalleVenta dv INNER JOIN Venta v ON v.VentaId = dv.VentaId INNER JOIN Producto p ON p.ProductoId = dv.ProductoId
    WHERE v.EstadoDocumentoId <> 3 AND YEAR(v.FechaEmision) = YEAR(_Fecha) AND DATE(v.FechaEmision) <= DATE(_Fecha)
    GROUP BY p.ProductoId, p.Codigo, p.Nombre ORDER BY p.Codigo;
END
