CREATE PROCEDURE `spParametrosAgregar`(IN _EstablecimientoId INT)
BEGIN
    INSERT INTO Parametro (EstablecimientoId) VALUES (_EstablecimientoId);
    SELECT LAST_INSERT_ID();
END
