CREATE PROCEDURE `spRetencionesImpuestoModificarFechaEmision`(IN _RetencionImpuestoId INT, IN _FechaEmision DATETIME)
BEGIN
    UPDATE RetencionImpuesto SET FechaEmision = _FechaEmision WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
