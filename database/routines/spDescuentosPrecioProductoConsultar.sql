CREATE PROCEDURE `spDescuentosPrecioProductoConsultar`(IN _PrecioProductoId INT)
BEGIN
    SELECT d.DescuentoPrecioProductoId, d.PrecioProductoId, d.Cantidad, d.PorcentajeDescuento, d.ValorDescuento FROM DescuentoPrecioProducto d
    WHERE d.PrecioProductoId = _PrecioProductoId
    ORDER BY d.Cantidad;
END
