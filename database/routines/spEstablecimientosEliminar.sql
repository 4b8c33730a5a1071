CREATE PROCEDURE `spEstablecimientosEliminar`(IN _EstablecimientoId INT)
BEGIN
    DELETE FROM Establecimiento WHERE EstablecimientoId = _EstablecimientoId;
END
