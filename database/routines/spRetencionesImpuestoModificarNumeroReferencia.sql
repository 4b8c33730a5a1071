CREATE PROCEDURE `spRetencionesImpuestoModificarNumeroReferencia`(IN _RetencionImpuestoId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE RetencionImpuesto SET AutorizacionReferencia = _Autorizacion, SerieReferencia = _Serie, NumeroReferencia = _Numero WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
