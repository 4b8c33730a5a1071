CREATE PROCEDURE `spDetalleLibroCajaConsultarDetalleLibroCajaCruce`(IN _DetalleLibroCajaCruceId INT)
BEGIN
    SELECT * FROM DetalleLibroCaja WHERE DetalleLibroCajaCruceId = _DetalleLibroCajaCruceId;
END
