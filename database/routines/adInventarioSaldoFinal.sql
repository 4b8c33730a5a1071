CREATE PROCEDURE `adInventarioSaldoFinal`(IN _Fecha DATETIME)
BEGIN
    -- The valued stock of the kardex: the opening stock of the year of the date and the year's movements
    -- dated up to it, issues (other issues, purchase returns, sales) taken out.
    SELECT (SELECT IFNULL(SUM(s.TotalInicial), 0) FROM SaldoBodega s INNER JOIN EjercicioContable e ON e.EjercicioContableId = s.EjercicioContableId
            WHERE e.Ejercicio = YEAR(_Fecha))
        + (SELECT IFNULL(SUM(IF(i.DocumentoId IN (3, 4, 5, 6), -1, 1) * d.Total), 0) FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
            WHERE i.EstadoDocumentoId <> 3 AND YEAR(i.FechaEmision) = YEAR(_Fecha) AND DATE(i.FechaEmision) <= DATE(_Fecha));
END
