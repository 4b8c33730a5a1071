CREATE PROCEDURE `spCostosBodegaModificar`(IN _BodegaId INT, IN _ProductoId INT, IN _Costo DECIMAL(18,8))
BEGIN
    UPDATE CostoBodega SET Costo = _Costo WHERE BodegaId = _BodegaId AND ProductoId = _ProductoId;
END
