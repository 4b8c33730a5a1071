CREATE PROCEDURE `spRetencionesImpuestoModificarTercero`(IN _RetencionImpuestoId INT, IN _TerceroId INT)
BEGIN
    UPDATE RetencionImpuesto SET TerceroId = _TerceroId WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
