CREATE PROCEDURE `spVentasModificarNumeracionDocumento`(IN _VentaId INT, IN _PuntoEmisionId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE Venta SET PuntoEmisionId = _PuntoEmisionId, Autorizacion = _Autorizacion, Serie = _Serie, Numero = _Numero WHERE VentaId = _VentaId;
END
