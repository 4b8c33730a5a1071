CREATE PROCEDURE `spDetalleInventarioConsultarEgresosPorBodegaPorProductoPorFechas`(IN _BodegaId INT, IN _ProductoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _Indice INT, IN _OperadorIndice VARCHAR(250))
BEGIN
    SELECT d.InventarioId,
        d.DetalleInventarioId,
        d.ProductoId,
        i.FechaEmision AS FechaEmision,
        d.CostoUnitario,
        d.Cantidad,
        i.DocumentoId AS DocumentoId,
        i.ComprobanteId AS ComprobanteId,
        i.Numero AS Numero,
        i.Indice AS Indice
    FROM DetalleInventario d
    INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
    WHERE i.EstadoDocumentoId <> 3 AND d.ProductoId = _ProductoId AND i.TipoMovimiento = 'EGRESO' AND i.BodegaId = _BodegaId AND DATE(i.FechaEmision) >= DATE(_FechaDesde) AND (CASE _OperadorIndice WHEN '<' THEN (DATE(i.FechaEmision), i.Indice) < (DATE(_FechaHasta), _Indice) WHEN '<=' THEN (DATE(i.FechaEmision), i.Indice) <= (DATE(_FechaHasta), _Indice) WHEN '>' THEN (DATE(i.FechaEmision), i.Indice) > (DATE(_FechaHasta), _Indice) WHEN '>=' THEN (DATE(i.FechaEmision), i.Indice) >= (DATE(_FechaHasta), _Indice) ELSE DATE(i.FechaEmision) <= DATE(_FechaHasta) END)
    ORDER BY i.FechaEmision, i.Indice;
END
