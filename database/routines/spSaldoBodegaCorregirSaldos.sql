CREATE PROCEDURE `spSaldoBodegaCorregirSaldos`(IN _Ejercicio INT, IN _BodegaId INT)
BEGIN
    -- The opening stock of each product of the warehouse in a fiscal year: what the movements before the year left, at its value.
    UPDATE SaldoBodega s
    INNER JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId
    LEFT JOIN (SELECT d.ProductoId, SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Cantidad) AS Stock,
                      SUM(CASE WHEN i.TipoMovimiento = 'EGRESO' THEN -1 ELSE 1 END * d.Total) AS Valor
               FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
               WHERE i.EstadoDocumentoId <> 3 AND i.BodegaId = _BodegaId AND YEAR(i.FechaEmision) < _Ejercicio
               GROUP BY d.ProductoId) m ON m.ProductoId = s.ProductoId
    SET s.StockInicial = IFNULL(m.Stock, 0), s.TotalInicial = IFNULL(m.Valor, 0),
        s.CostoUnitarioInicial = IF(IFNULL(m.Stock, 0) <> 0, IFNULL(m.Valor, 0) / m.Stock, 0)
    WHERE e.Ejercicio = _Ejercicio AND s.BodegaId = _BodegaId;
END
