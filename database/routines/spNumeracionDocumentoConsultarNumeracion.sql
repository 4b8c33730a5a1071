CREATE PROCEDURE `spNumeracionDocumentoConsultarNumeracion`(IN _DocumentoId INT, IN _PuntoEmisionId INT)
BEGIN
    UPDATE NumeracionDocumento SET Numero = Numero + 1 WHERE DocumentoId = _DocumentoId AND PuntoEmisionId = _PuntoEmisionId;
    SELECT * FROM NumeracionDocumento WHERE DocumentoId = _DocumentoId AND PuntoEmisionId = _PuntoEmisionId;
END
