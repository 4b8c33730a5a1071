CREATE PROCEDURE `spComprobantesElectronicosConsultarPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT c.DocumentoId, c.PuntoEmisionId, c.ComprobanteId, c.EstadoDocumentoId, c.TerceroId, c.Fecha, c.FechaEmision,
           c.Autorizacion, CONCAT(c.Serie, '-', LPAD(c.Numero, 9, '0')) AS SerieNumero, c.SerieReferencia, c.NumeroReferencia,
           t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre, d.Nombre AS DocumentoNombre,
           e.Nombre AS EstadoDocumentoNombre, c.ClaveAcceso, c.Concepto, c.Total, 0 AS Seleccionado
    FROM (
        SELECT DocumentoId, PuntoEmisionId, VentaId AS ComprobanteId, EstadoDocumentoId, TerceroId, Fecha, FechaEmision, Autorizacion, Serie, Numero,
               '' AS SerieReferencia, '' AS NumeroReferencia, ClaveAcceso, Concepto, Total FROM Venta
        UNION ALL
        SELECT DocumentoId, PuntoEmisionId, NotaCreditoVentaId, EstadoDocumentoId, TerceroId, Fecha, FechaEmision, Autorizacion, Serie, Numero,
               '', '', ClaveAcceso, Concepto, Total FROM NotaCreditoVenta
        UNION ALL
        SELECT DocumentoId, PuntoEmisionId, NotaDebitoVentaId, EstadoDocumentoId, TerceroId, Fecha, FechaEmision, Autorizacion, Serie, Numero,
               '', '', ClaveAcceso, Concepto, Total FROM NotaDebitoVenta
        UNION ALL
        SELECT DocumentoId, PuntoEmisionId, RetencionImpuestoId, EstadoDocumentoId, TerceroId, Fecha, FechaEmision, Autorizacion, Serie, Numero,
               SerieReferencia, NumeroReferencia, ClaveAcceso, Notas, Total FROM RetencionImpuesto
        UNION ALL
        SELECT DocumentoId, PuntoEmisionId, RemisionId, EstadoDocumentoId, TerceroId, FechaEmision, FechaEmision, Autorizacion, Serie, Numero,
               '', Referencia, ClaveAcceso, Notas, 0 FROM Remision
    ) c
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    LEFT JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = c.EstadoDocumentoId
    WHERE p.EstablecimientoId = _EstablecimientoId AND c.ClaveAcceso <> ''
      AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY c.FechaEmision, SerieNumero;
END
