CREATE PROCEDURE `spRetencionesImpuestoConsultar`(IN _RetencionImpuestoId INT)
BEGIN
    SELECT * FROM RetencionImpuesto WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
