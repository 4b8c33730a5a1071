CREATE PROCEDURE `spRetencionesImpuestoModificarEstadoDocumento`(IN _RetencionImpuestoId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE RetencionImpuesto SET EstadoDocumentoId = _EstadoDocumentoId WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
