CREATE PROCEDURE `spVentasCambiarProducto`(IN _Serie VARCHAR(100), IN _Numero INT, IN _CodigoProducto VARCHAR(100), IN _CodigoProductoNuevo VARCHAR(100))
BEGIN
    UPDATE DetalleVenta d JOIN Venta v ON v.VentaId = d.VentaId
    SET d.ProductoId = (SELECT p.ProductoId FROM Producto p WHERE p.Codigo = _CodigoProductoNuevo LIMIT 1)
    WHERE v.Serie = _Serie AND v.Numero = _Numero
    AND d.ProductoId = (SELECT p.ProductoId FROM Producto p WHERE p.Codigo = _CodigoProducto LIMIT 1)
    AND EXISTS (SELECT 1 FROM Producto p WHERE p.Codigo = _CodigoProductoNuevo);
END
