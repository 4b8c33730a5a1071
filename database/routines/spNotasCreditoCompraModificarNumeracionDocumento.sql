CREATE PROCEDURE `spNotasCreditoCompraModificarNumeracionDocumento`(IN _NotaCreditoCompraId INT, IN _PuntoEmisionId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE NotaCreditoCompra SET PuntoEmisionId = _PuntoEmisionId, Autorizacion = _Autorizacion, Serie = _Serie, Numero = _Numero
    WHERE NotaCreditoCompraId = _NotaCreditoCompraId;
END
