CREATE PROCEDURE `spSesionConsultar`(IN _SesionId INT)
BEGIN
    SELECT * FROM Sesion WHERE SesionId = _SesionId;
END
