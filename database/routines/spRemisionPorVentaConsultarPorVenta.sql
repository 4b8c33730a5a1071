CREATE PROCEDURE `spRemisionPorVentaConsultarPorVenta`(IN _VentaId INT)
BEGIN
    SELECT e.* FROM Remision e INNER JOIN Remision_Venta l ON l.RemisionId = e.RemisionId WHERE l.VentaId = _VentaId;
END
