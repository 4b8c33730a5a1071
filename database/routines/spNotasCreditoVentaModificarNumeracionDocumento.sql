CREATE PROCEDURE `spNotasCreditoVentaModificarNumeracionDocumento`(IN _NotaCreditoVentaId INT, IN _PuntoEmisionId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE NotaCreditoVenta SET PuntoEmisionId = _PuntoEmisionId, Autorizacion = _Autorizacion, Serie = _Serie, Numero = _Numero WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
