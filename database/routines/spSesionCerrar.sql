CREATE PROCEDURE `spSesionCerrar`(IN _SesionId INT)
BEGIN
    UPDATE Sesion SET FechaFin = NOW(), Estado = 'C' WHERE SesionId = _SesionId;
END
