CREATE PROCEDURE `adInventarioCostoModuloPorDocumentoPorFechas`(IN _DocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The cost that the documents of a type state themselves in the range: the subtotal of purchases and
    -- their credit notes, the total of other receipts and issues, the cost of sales and of their credit notes.
    SELECT CASE
        WHEN _DocumentoId IN (1, 9, 59) THEN (SELECT IFNULL(SUM(Subtotal), 0) FROM Compra WHERE DocumentoId = _DocumentoId AND EstadoDocumentoId <> 3
            AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId = 4 THEN (SELECT IFNULL(SUM(Subtotal), 0) FROM NotaCreditoCompra WHERE EstadoDocumentoId <> 3
            AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId = 2 THEN (SELECT IFNULL(SUM(Total), 0) FROM OtrosIngresos WHERE EstadoDocumentoId <> 3
            AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId = 3 THEN (SELECT IFNULL(SUM(Total), 0) FROM OtrosEgresos WHERE EstadoDocumentoId <> 3
            AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId IN (5, 6) THEN (SELECT IFNULL(SUM(TotalCostos), 0) FROM Venta WHERE DocumentoId = _DocumentoId AND EstadoDocumentoId <> 3
            AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        WHEN _DocumentoId = 7 THEN (SELECT IFNULL(SUM(TotalCostos), 0) FROM NotaCreditoVenta WHERE EstadoDocumentoId <> 3
            AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
        ELSE 0 END;
END
