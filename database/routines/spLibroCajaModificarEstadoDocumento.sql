CREATE PROCEDURE `spLibroCajaModificarEstadoDocumento`(IN _LibroCajaId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE LibroCaja SET EstadoDocumentoId = _EstadoDocumentoId WHERE LibroCajaId = _LibroCajaId;
END
