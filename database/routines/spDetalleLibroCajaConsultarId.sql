CREATE PROCEDURE `spDetalleLibroCajaConsultarId`(IN _DetalleLibroCajaId INT)
BEGIN
    SELECT * FROM DetalleLibroCaja WHERE DetalleLibroCajaId = _DetalleLibroCajaId;
END
