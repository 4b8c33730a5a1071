CREATE PROCEDURE `spRemisionesModificarNumeracionDocumento`(IN _RemisionId INT, IN _PuntoEmisionId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE Remision SET PuntoEmisionId = _PuntoEmisionId, Autorizacion = _Autorizacion, Serie = _Serie, Numero = _Numero WHERE RemisionId = _RemisionId;
END
