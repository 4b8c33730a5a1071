CREATE PROCEDURE `spOrdenesProduccionModificarTipoOrdenProduccion`(IN _OrdenProduccionId INT, IN _TipoOrdenProduccionId INT)
BEGIN
    UPDATE OrdenProduccion SET TipoOrdenProduccionId = _TipoOrdenProduccionId WHERE OrdenProduccionId = _OrdenProduccionId;
END
