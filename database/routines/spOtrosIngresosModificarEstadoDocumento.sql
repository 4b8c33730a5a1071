CREATE PROCEDURE `spOtrosIngresosModificarEstadoDocumento`(IN _OtrosIngresosId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE OtrosIngresos SET EstadoDocumentoId = _EstadoDocumentoId WHERE OtrosIngresosId = _OtrosIngresosId;
END
