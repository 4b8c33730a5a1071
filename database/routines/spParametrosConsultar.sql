CREATE PROCEDURE `spParametrosConsultar`(IN _EstablecimientoId INT)
BEGIN
    SELECT * FROM Parametro WHERE EstablecimientoId = _EstablecimientoId;
END
