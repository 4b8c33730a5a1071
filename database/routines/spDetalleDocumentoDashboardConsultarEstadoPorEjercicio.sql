CREATE PROCEDURE `spDetalleDocumentoDashboardConsultarEstadoPorEjercicio`(IN _Ejercicio INT, IN _DocumentoId INT, IN _EstadoDocumentoId INT)
BEGIN
    -- Every emission point.
    CALL `spDetalleDocumentoDashboardConsultarEstadoPorPuntoEmision`(_Ejercicio, 0, _DocumentoId, _EstadoDocumentoId);
END
