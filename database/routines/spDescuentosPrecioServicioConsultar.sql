CREATE PROCEDURE `spDescuentosPrecioServicioConsultar`(IN _PrecioServicioId INT)
BEGIN
    SELECT d.DescuentoPrecioServicioId, d.PrecioServicioId, d.Cantidad, d.PorcentajeDescuento, d.ValorDescuento FROM DescuentoPrecioServicio d
    WHERE d.PrecioServicioId = _PrecioServicioId
    ORDER BY d.Cantidad;
END
