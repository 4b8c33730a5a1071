CREATE PROCEDURE `adInventarioCostoKardex`(IN _Fecha DATETIME)
BEGIN
    -- The cost of sales the kardex holds for the date's year up to the date: sales (5, 6) less their credit notes (7).
    SELECT IFNULL(SUM(IF(i.DocumentoId = 7, -1, 1) * d.Total), 0) FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
    WHERE i.EstadoDocumentoId <> 3 AND i.DocumentoId IN (5, 6, 7) AND YEAR(i.FechaEmision) = YEAR(_Fecha) AND DATE(i.FechaEmision) <= DATE(_Fecha);
END
