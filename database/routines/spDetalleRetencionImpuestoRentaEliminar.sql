CREATE PROCEDURE `spDetalleRetencionImpuestoRentaEliminar`(IN _RetencionImpuestoId INT)
BEGIN
    DELETE FROM DetalleRetencionImpuestoRenta WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
