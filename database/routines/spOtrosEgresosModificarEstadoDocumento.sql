CREATE PROCEDURE `spOtrosEgresosModificarEstadoDocumento`(IN _OtrosEgresosId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE OtrosEgresos SET EstadoDocumentoId = _EstadoDocumentoId WHERE OtrosEgresosId = _OtrosEgresosId;
END
