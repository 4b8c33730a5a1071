CREATE PROCEDURE `spNotasDebitoVentaModificarNumeracionDocumento`(IN _NotaDebitoVentaId INT, IN _PuntoEmisionId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE NotaDebitoVenta SET PuntoEmisionId = _PuntoEmisionId, Autorizacion = _Autorizacion, Serie = _Serie, Numero = _Numero WHERE NotaDebitoVentaId = _NotaDebitoVentaId;
END
