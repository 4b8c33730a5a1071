CREATE PROCEDURE `spEstadosDocumentoConsultar`(IN _EstadoDocumentoId INT)
BEGIN
    SELECT * FROM EstadoDocumento WHERE EstadoDocumentoId = _EstadoDocumentoId;
END
