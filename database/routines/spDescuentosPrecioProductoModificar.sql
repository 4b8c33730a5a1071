CREATE PROCEDURE `spDescuentosPrecioProductoModificar`(IN _DescuentoPrecioProductoId INT, IN _PrecioProductoId INT, IN _Cantidad DECIMAL(20,8), IN _PorcentajeDescuento DECIMAL(20,8), IN _ValorDescuento DECIMAL(20,8))
BEGIN
    UPDATE DescuentoPrecioProducto SET PrecioProductoId = _PrecioProductoId, Cantidad = _Cantidad, PorcentajeDescuento = _PorcentajeDescuento, ValorDescuento = _ValorDescuento WHERE DescuentoPrecioProductoId = _DescuentoPrecioProductoId;
END
