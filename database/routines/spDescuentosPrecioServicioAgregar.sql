CREATE PROCEDURE `spDescuentosPrecioServicioAgregar`(IN _PrecioServicioId INT, IN _Cantidad DECIMAL(20,8), IN _PorcentajeDescuento DECIMAL(20,8), IN _ValorDescuento DECIMAL(20,8))
BEGIN
    INSERT INTO DescuentoPrecioServicio (PrecioServicioId, Cantidad, PorcentajeDescuento, ValorDescuento) VALUES (_PrecioServicioId, _Cantidad, _PorcentajeDescuento, _ValorDescuento);
    SELECT LAST_INSERT_ID();
END
