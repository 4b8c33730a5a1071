CREATE PROCEDURE `spDetalleDocumentoDashboardConsultarPorEjercicio`(IN _Ejercicio INT)
BEGIN
    -- Every emission point.
    CALL `spDetalleDocumentoDashboardConsultarPorPuntoEmision`(_Ejercicio, 0);
END
