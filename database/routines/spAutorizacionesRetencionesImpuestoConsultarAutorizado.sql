CREATE PROCEDURE `spAutorizacionesRetencionesImpuestoConsultarAutorizado`(IN _RetencionImpuestoId INT)
BEGIN
    -- The authorizations a withholding voucher received, the first one first.
    SELECT * FROM AutorizacionRetencionImpuesto WHERE RetencionImpuestoId = _RetencionImpuestoId AND Estado = 'AUTORIZADO' ORDER BY FechaAutorizacion, AutorizacionRetencionImpuestoId;
END
