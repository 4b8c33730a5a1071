CREATE PROCEDURE `adCuentasPorCobrarMontoPorFechaPorDocumento`(IN _EstablecimientoId INT, IN _DocumentoId INT, IN _Fecha DATETIME)
BEGIN
    -- The total of the establishment's documents of one type not annulled, issued up to the date.
    SELECT IFNULL(SUM(c.Total), 0)
    FROM CuentaPorCobrar c INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND c.DocumentoId = _DocumentoId AND c.EstadoDocumentoId <> 3
      AND DATE(c.FechaEmision) <= DATE(_Fecha);
END
