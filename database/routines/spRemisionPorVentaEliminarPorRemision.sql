CREATE PROCEDURE `spRemisionPorVentaEliminarPorRemision`(IN _RemisionId INT)
BEGIN
    DELETE FROM Remision_Venta WHERE RemisionId = _RemisionId;
END
