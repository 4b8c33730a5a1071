CREATE PROCEDURE `spDetalleLibroCajaModificarDetalleLibroCajaCruce`(IN _DetalleLibroCajaId INT, IN _DetalleLibroCajaCruceId INT)
BEGIN
    UPDATE DetalleLibroCaja SET DetalleLibroCajaCruceId = _DetalleLibroCajaCruceId WHERE DetalleLibroCajaId = _DetalleLibroCajaId;
END
