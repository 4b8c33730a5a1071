CREATE PROCEDURE `spOrdenesProduccionModificarNumeracionLote`(IN _OrdenProduccionId INT, IN _Lote VARCHAR(250))
BEGIN
    UPDATE OrdenProduccion SET Lote = _Lote WHERE OrdenProduccionId = _OrdenProduccionId;
END
