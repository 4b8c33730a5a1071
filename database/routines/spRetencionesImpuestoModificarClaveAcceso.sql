CREATE PROCEDURE `spRetencionesImpuestoModificarClaveAcceso`(IN _RetencionImpuestoId INT, IN _ClaveAcceso VARCHAR(250))
BEGIN
    UPDATE RetencionImpuesto SET ClaveAcceso = _ClaveAcceso WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
