CREATE PROCEDURE `spOrdenesProduccionConsultar`(IN _OrdenProduccionId INT)
BEGIN
    SELECT * FROM OrdenProduccion WHERE OrdenProduccionId = _OrdenProduccionId;
END
