CREATE PROCEDURE `spCierresCajaModificarEstado`(IN _CierreCajaId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE CierreCaja SET EstadoDocumentoId = _EstadoDocumentoId WHERE CierreCajaId = _CierreCajaId;
END
