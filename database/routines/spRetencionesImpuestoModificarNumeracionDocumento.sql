CREATE PROCEDURE `spRetencionesImpuestoModificarNumeracionDocumento`(IN _RetencionImpuestoId INT, IN _PuntoEmisionId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE RetencionImpuesto SET PuntoEmisionId = _PuntoEmisionId, Autorizacion = _Autorizacion, Serie = _Serie, Numero = _Numero WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
