CREATE PROCEDURE `spDescuentosPrecioProductoAgregar`(IN _PrecioProductoId INT, IN _Cantidad DECIMAL(20,8), IN _PorcentajeDescuento DECIMAL(20,8), IN _ValorDescuento DECIMAL(20,8))
BEGIN
    INSERT INTO DescuentoPrecioProducto (PrecioProductoId, Cantidad, PorcentajeDescuento, ValorDescuento) VALUES (_PrecioProductoId, _Cantidad, _PorcentajeDescuento, _ValorDescuento);
    SELECT LAST_INSERT_ID();
END
