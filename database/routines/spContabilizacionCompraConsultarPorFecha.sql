CREATE PROCEDURE `spContabilizacionCompraConsultarPorFecha`(IN _PuntoEmisionId INT, IN _FechaEmision DATETIME)
BEGIN
    -- The journal vouchers that posted the purchases of a point of emission on the day, annulled ones aside.
    SELECT l.* FROM LibroDiario l
    INNER JOIN ContabilizacionCompra c ON c.LibroDiarioId = l.LibroDiarioId
    WHERE c.PuntoEmisionId = _PuntoEmisionId AND DATE(c.Fecha) = DATE(_FechaEmision) AND l.EstadoDocumentoId <> 3
    ORDER BY l.LibroDiarioId;
END
