CREATE PROCEDURE `adCuentasPorPagarMontoPorRangoFechasPorDocumento`(IN _EstablecimientoId INT, IN _DocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The total of the establishment's documents of one type not annulled, issued between the two dates.
    SELECT IFNULL(SUM(c.Total), 0)
    FROM CuentaPorPagar c INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND c.DocumentoId = _DocumentoId AND c.EstadoDocumentoId <> 3
      AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta);
END
