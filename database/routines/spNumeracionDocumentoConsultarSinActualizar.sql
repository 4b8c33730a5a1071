CREATE PROCEDURE `spNumeracionDocumentoConsultarSinActualizar`(IN _DocumentoId INT, IN _PuntoEmisionId INT)
BEGIN
    SELECT * FROM NumeracionDocumento WHERE DocumentoId = _DocumentoId AND PuntoEmisionId = _PuntoEmisionId;
END
