CREATE PROCEDURE `spNumeracionDocumentoModificarSerie`(IN _NumeracionDocumentoId INT, IN _Serie VARCHAR(250))
BEGIN
    UPDATE NumeracionDocumento SET Serie = _Serie WHERE NumeracionDocumentoId = _NumeracionDocumentoId;
END
