CREATE PROCEDURE `spRemisionPorVentaConsultarPorRemision`(IN _RemisionId INT)
BEGIN
    SELECT v.* FROM Venta v INNER JOIN Remision_Venta l ON l.VentaId = v.VentaId WHERE l.RemisionId = _RemisionId;
END
