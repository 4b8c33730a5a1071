CREATE PROCEDURE `spDetalleDocumentoDashboardConsultarEstadosPorPuntoEmision`(IN _Ejercicio INT, IN _PuntoEmisionId INT)
BEGIN
    -- The count of each document by state of the emission point (0: every one), among the documents of the fiscal year (by date of issue) of each document table.
    SELECT 0 AS DetalleDocumentoDashboardId, 0 AS DashboardId, MIN(c.PuntoEmisionId) AS PuntoEmisionId, c.DocumentoId, 0 AS ComprobanteId, c.EstadoDocumentoId, COUNT(*) AS Cantidad, COUNT(*) AS Total,
        MIN(c.FechaEmision) AS FechaEmision, d.Nombre AS DocumentoNombre, '' AS SerieNumero, '' AS SerieNumeroReferencia, '' AS TerceroIdentificacion,
        '' AS TerceroNombre, '' AS PuntoEmisionNombre, e.Nombre AS EstadoDocumentoNombre, 0 AS SinAutorizar, 0 AS Seleccionado
    FROM (SELECT DocumentoId, CompraId AS ComprobanteId, PuntoEmisionId, EstadoDocumentoId, FechaEmision, TerceroId, CONCAT(Serie, '-', Numero) AS SerieNumero, CONCAT(SerieReferencia, '-', NumeroReferencia) AS SerieNumeroReferencia FROM Compra
        UNION ALL SELECT DocumentoId, VentaId, PuntoEmisionId, EstadoDocumentoId, FechaEmision, TerceroId, CONCAT(Serie, '-', Numero), '' FROM Venta
        UNION ALL SELECT DocumentoId, RetencionImpuestoId, PuntoEmisionId, EstadoDocumentoId, FechaEmision, TerceroId, CONCAT(Serie, '-', Numero), CONCAT(SerieReferencia, '-', NumeroReferencia) FROM RetencionImpuesto
        UNION ALL SELECT DocumentoId, NotaCreditoVentaId, PuntoEmisionId, EstadoDocumentoId, FechaEmision, TerceroId, CONCAT(Serie, '-', Numero), '' FROM NotaCreditoVenta
        UNION ALL SELECT DocumentoId, NotaDebitoVentaId, PuntoEmisionId, EstadoDocumentoId, FechaEmision, TerceroId, CONCAT(Serie, '-', Numero), '' FROM NotaDebitoVenta
        UNION ALL SELECT DocumentoId, RemisionId, PuntoEmisionId, EstadoDocumentoId, FechaEmision, TerceroId, CONCAT(Serie, '-', Numero), '' FROM Remision) c
    INNER JOIN Documento d ON d.DocumentoId = c.DocumentoId
    INNER JOIN EstadoDocumento e ON e.EstadoDocumentoId = c.EstadoDocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    WHERE YEAR(c.FechaEmision) = _Ejercicio AND (_PuntoEmisionId = 0 OR c.PuntoEmisionId = _PuntoEmisionId)
    GROUP BY c.DocumentoId, c.EstadoDocumentoId, d.Nombre, e.Nombre ORDER BY c.DocumentoId, c.EstadoDocumentoId;
END
