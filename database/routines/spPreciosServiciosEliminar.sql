CREATE PROCEDURE `spPreciosServiciosEliminar`(IN _EstablecimientoId INT, IN _ProductoId INT)
BEGIN
    DELETE FROM PrecioServicio WHERE EstablecimientoId = _EstablecimientoId AND ProductoId = _ProductoId;
END
