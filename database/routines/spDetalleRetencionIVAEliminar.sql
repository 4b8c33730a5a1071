CREATE PROCEDURE `spDetalleRetencionIVAEliminar`(IN _RetencionImpuestoId INT)
BEGIN
    DELETE FROM DetalleRetencionIVA WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
