CREATE PROCEDURE `spOrdenesProduccionModificarEstadoDocumento`(IN _OrdenProduccionId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE OrdenProduccion SET EstadoDocumentoId = _EstadoDocumentoId WHERE OrdenProduccionId = _OrdenProduccionId;
END
