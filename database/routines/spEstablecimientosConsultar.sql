CREATE PROCEDURE `spEstablecimientosConsultar`(IN _EstablecimientoId INT)
BEGIN
    SELECT * FROM Establecimiento WHERE EstablecimientoId = _EstablecimientoId;
END
