CREATE PROCEDURE `spDetalleInventarioConsultar`(IN _InventarioId INT)
BEGIN
    SELECT d.*, 1 AS Seleccionado FROM DetalleInventario d WHERE d.InventarioId = _InventarioId;
END
