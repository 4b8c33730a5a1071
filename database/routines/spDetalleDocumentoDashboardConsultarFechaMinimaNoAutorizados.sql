CREATE PROCEDURE `spDetalleDocumentoDashboardConsultarFechaMinimaNoAutorizados`()
BEGIN
    -- The date of issue of the oldest electronic document (one with an access key) neither authorized nor annulled; today when there is none.
    SELECT IFNULL(MIN(c.FechaEmision), CURDATE())
    FROM (SELECT FechaEmision, EstadoDocumentoId, ClaveAcceso FROM Compra
        UNION ALL SELECT FechaEmision, EstadoDocumentoId, ClaveAcceso FROM Venta
        UNION ALL SELECT FechaEmision, EstadoDocumentoId, ClaveAcceso FROM RetencionImpuesto
        UNION ALL SELECT FechaEmision, EstadoDocumentoId, ClaveAcceso FROM NotaCreditoVenta
        UNION ALL SELECT FechaEmision, EstadoDocumentoId, ClaveAcceso FROM NotaDebitoVenta
        UNION ALL SELECT FechaEmision, EstadoDocumentoId, ClaveAcceso FROM Remision) c
    WHERE IFNULL(c.ClaveAcceso, '') <> '' AND c.EstadoDocumentoId NOT IN (3, 9);
END
