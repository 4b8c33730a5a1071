CREATE PROCEDURE `spProductoConsultarCostoBodega`(IN _BodegaId INT, IN _ProductoId INT)
BEGIN
    SELECT IFNULL((SELECT Costo FROM CostoBodega WHERE BodegaId = _BodegaId AND ProductoId = _ProductoId LIMIT 1), 0);
END
