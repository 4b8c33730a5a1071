CREATE PROCEDURE `spDetalleDocumentoDashboardConsultarEstadoPorPuntoEmision`(IN _Ejercicio INT, IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _EstadoDocumentoId INT)
BEGIN
    -- The documents of one kind in one state of the emission point (0: every one), among the documents of the fiscal year (by date of issue) of each document table.
    SELECT 0 AS DetalleDocumentoDashboardId, 0 AS DashboardId, c.PuntoEmisionId, c.DocumentoId, c.ComprobanteId, c.EstadoDocumentoId, 1 AS Cantidad, 1 AS Total,
        c.FechaEmision, d.Nombre AS DocumentoNombre, c.SerieNumero, c.SerieNumeroReferencia, t.Identificacion AS TerceroIdentificacion,
        t.Nombre AS TerceroNombre, p.Nombre AS PuntoEmisionNombre, e.Nombre AS EstadoDocumentoNombre, 0 AS SinAutorizar, 0 AS Seleccionado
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
    WHERE YEAR(c.FechaEmision) = _Ejercicio AND (_PuntoEmisionId = 0 OR c.PuntoEmisionId = _PuntoEmisionId) AND c.DocumentoId = _DocumentoId AND c.EstadoDocumentoId = _EstadoDocumentoId
    ORDER BY c.FechaEmision, c.SerieNumero;
END
