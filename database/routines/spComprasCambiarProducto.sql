CREATE PROCEDURE `spComprasCambiarProducto`(IN _Numero INT, IN _Serie VARCHAR(100), IN _Ejercicio INT, IN _CodigoProducto VARCHAR(100), IN _CodigoProductoNuevo VARCHAR(100))
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    SET d.ProductoId = (SELECT p.ProductoId FROM Producto p WHERE p.Codigo = _CodigoProductoNuevo LIMIT 1)
    WHERE c.Numero = _Numero AND c.Serie = _Serie AND YEAR(c.FechaEmision) = _Ejercicio
    AND d.ProductoId = (SELECT p.ProductoId FROM Producto p WHERE p.Codigo = _CodigoProducto LIMIT 1)
    AND EXISTS (SELECT 1 FROM Producto p WHERE p.Codigo = _CodigoProductoNuevo);
END
