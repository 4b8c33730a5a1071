CREATE PROCEDURE `spCompraPorOrdenProduccionEliminarPorOrdenProduccion`(IN _OrdenProduccionId INT)
BEGIN
    DELETE FROM Compra_OrdenProduccion WHERE OrdenProduccionId = _OrdenProduccionId;
END
