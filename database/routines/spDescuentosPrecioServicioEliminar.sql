CREATE PROCEDURE `spDescuentosPrecioServicioEliminar`(IN _PrecioServicioId INT)
BEGIN
    DELETE FROM DescuentoPrecioServicio WHERE PrecioServicioId = _PrecioServicioId;
END
