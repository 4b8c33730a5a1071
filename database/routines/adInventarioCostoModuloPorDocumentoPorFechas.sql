CREATE PROCEDURE `adInventarioCostoModuloPorDocumentoPorFechas`(IN _DocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- What the documents of one kind emitted between two dates carry into stock, as their own
    -- module records it: the physical lines of purchases (1, 9, 59) and purchase credit notes (4) at
    -- their net cost, other receipts (2) and issues (3) at their total, the physical lines of sales
    -- (6) and sale credit notes (7) at their cost; voided documents (state 3) do not count.
    SELECT CASE
        WHEN _DocumentoId IN (1, 9, 59) THEN (SELECT IFNULL(SUM(d.SubtotalNeto), 0) FROM Compra c INNER JOIN DetalleCompra d ON d.CompraId = c.CompraId
            WHERE c.DocumentoId = _DocumentoId AND c.EstadoDocumentoId <> 3 AND UPPER(d.Genero) = 'FISICO'
              AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId = 4 THEN (SELECT IFNULL(SUM(d.SubtotalNeto), 0) FROM NotaCreditoCompra n INNER JOIN DetalleNotaCreditoCompra d ON d.NotaCreditoCompraId = n.NotaCreditoCompraId
            WHERE n.EstadoDocumentoId <> 3 AND UPPER(d.Genero) = 'FISICO' AND DATE(n.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId = 2 THEN (SELECT IFNULL(SUM(Total), 0) FROM OtrosIngresos
            WHERE EstadoDocumentoId <> 3 AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId = 3 THEN (SELECT IFNULL(SUM(Total), 0) FROM OtrosEgresos
            WHERE EstadoDocumentoId <> 3 AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId = 6 THEN (SELECT IFNULL(SUM(d.TotalCosto), 0) FROM Venta v INNER JOIN DetalleVenta d ON d.VentaId = v.VentaId
            WHERE v.DocumentoId = _DocumentoId AND v.EstadoDocumentoId <> 3 AND UPPER(d.Genero) = 'FISICO'
              AND DATE(v.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId = 7 THEN (SELECT IFNULL(SUM(d.TotalCosto), 0) FROM NotaCreditoVenta n INNER JOIN DetalleNotaCreditoVenta d ON d.NotaCreditoVentaId = n.NotaCreditoVentaId
            WHERE n.EstadoDocumentoId <> 3 AND UPPER(d.Genero) = 'FISICO' AND DATE(n.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        ELSE 0 END;
END
