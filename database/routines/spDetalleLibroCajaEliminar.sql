CREATE PROCEDURE `spDetalleLibroCajaEliminar`(IN _LibroCajaId INT)
BEGIN
    DELETE FROM DetalleLibroCaja WHERE LibroCajaId = _LibroCajaId;
END
