CREATE PROCEDURE `spNumeracionDocumentoModificar`(IN _NumeracionDocumentoId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT, IN _FechaElaboracion DATETIME, IN _FechaCaducidad DATETIME)
BEGIN
    UPDATE NumeracionDocumento SET Autorizacion = _Autorizacion, Serie = _Serie, Numero = _Numero, FechaElaboracion = _FechaElaboracion, FechaCaducidad = _FechaCaducidad
    WHERE NumeracionDocumentoId = _NumeracionDocumentoId;
END
