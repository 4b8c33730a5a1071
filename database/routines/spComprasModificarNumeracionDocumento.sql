CREATE PROCEDURE `spComprasModificarNumeracionDocumento`(IN _CompraId INT, IN _PuntoEmisionId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE Compra SET PuntoEmisionId = _PuntoEmisionId, Autorizacion = _Autorizacion, Serie = _Serie, Numero = _Numero WHERE CompraId = _CompraId;
END
