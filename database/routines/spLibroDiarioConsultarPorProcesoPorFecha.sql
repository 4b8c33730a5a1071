CREATE PROCEDURE `spLibroDiarioConsultarPorProcesoPorFecha`(IN _PuntoEmisionId INT, IN _ProcesoId INT, IN _Fecha DATETIME)
BEGIN
    -- The journal vouchers of one process at one point of emission issued on one day, not annulled.
    SELECT * FROM LibroDiario
    WHERE PuntoEmisionId = _PuntoEmisionId AND ProcesoId = _ProcesoId AND EstadoDocumentoId <> 3 AND DATE(FechaEmision) = DATE(_Fecha)
    ORDER BY Numero;
END
