CREATE PROCEDURE `spLibroDiarioConsultarPorProcesoPorFecha`(IN _PuntoEmisionId INT, IN _ProcesoId INT, IN _Fecha DATETIME)
BEGIN
    -- The journal vouchers not annulled of a process at the emission point on one day.
    SELECT * FROM LibroDiario
    WHERE PuntoEmisionId = _PuntoEmisionId AND ProcesoId = _ProcesoId AND DATE(FechaEmision) = DATE(_Fecha) AND EstadoDocumentoId <> 3
    ORDER BY LibroDiarioId;
END
