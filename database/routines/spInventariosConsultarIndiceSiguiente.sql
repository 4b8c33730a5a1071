CREATE PROCEDURE `spInventariosConsultarIndiceSiguiente`(IN _ProductoId INT, IN _FechaEmision DATETIME, IN _Indice INT)
BEGIN
    SELECT DISTINCT i.* FROM Inventario i
    INNER JOIN DetalleInventario d ON d.InventarioId = i.InventarioId
    WHERE d.ProductoId = _ProductoId AND (DATE(i.FechaEmision) > DATE(_FechaEmision) OR (DATE(i.FechaEmision) = DATE(_FechaEmision) AND i.Indice > _Indice))
    ORDER BY i.FechaEmision, i.Indice;
END
