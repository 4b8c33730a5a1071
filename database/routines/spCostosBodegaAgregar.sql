CREATE PROCEDURE `spCostosBodegaAgregar`(IN _BodegaId INT, IN _ProductoId INT, IN _Costo DECIMAL(18,8))
BEGIN
    INSERT INTO CostoBodega (BodegaId, ProductoId, Costo)
    VALUES (_BodegaId, _ProductoId, _Costo);
    SELECT LAST_INSERT_ID();
END
