CREATE PROCEDURE `adRetencionesPorDocumento`(IN _EstablecimientoId INT, IN _DocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The total withheld in the establishment's withholdings of one type not annulled, issued between the two dates.
    SELECT IFNULL(SUM(r.Total), 0)
    FROM RetencionImpuesto r INNER JOIN PuntoEmision p ON p.PuntoEmisionId = r.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND r.DocumentoId = _DocumentoId AND r.EstadoDocumentoId <> 3
      AND DATE(r.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta);
END
