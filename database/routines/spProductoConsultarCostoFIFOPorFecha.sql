CREATE PROCEDURE `spProductoConsultarCostoFIFOPorFecha`(IN _BodegaId INT, IN _ProductoId INT, IN _FechaMovimiento DATETIME, IN _Indice INT)
BEGIN
    -- The unit cost of the oldest entry of the product into the warehouse that the issues up to the date have not used up; 0 when there is none.
    SELECT IFNULL((SELECT e.CostoUnitario FROM (
        SELECT d.CostoUnitario, SUM(d.Cantidad) OVER (ORDER BY i.FechaEmision, i.Indice, d.DetalleInventarioId) AS Acumulado
        FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
        WHERE i.EstadoDocumentoId <> 3 AND i.TipoMovimiento <> 'EGRESO' AND d.ProductoId = _ProductoId AND i.BodegaId = _BodegaId
          AND DATE(i.FechaEmision) <= DATE(_FechaMovimiento)) e
      WHERE e.Acumulado > (SELECT IFNULL(SUM(d.Cantidad), 0) FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
                           WHERE i.EstadoDocumentoId <> 3 AND i.TipoMovimiento = 'EGRESO' AND d.ProductoId = _ProductoId AND i.BodegaId = _BodegaId
                             AND DATE(i.FechaEmision) <= DATE(_FechaMovimiento))
      ORDER BY e.Acumulado LIMIT 1), 0);
END
