CREATE PROCEDURE `spDetalleDocumentoDashboardConsultarEstadosPorEjercicio`(IN _Ejercicio INT)
BEGIN
    -- Every emission point.
    CALL `spDetalleDocumentoDashboardConsultarEstadosPorPuntoEmision`(_Ejercicio, 0);
END
