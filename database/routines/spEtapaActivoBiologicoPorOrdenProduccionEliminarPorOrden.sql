CREATE PROCEDURE `spEtapaActivoBiologicoPorOrdenProduccionEliminarPorOrden`(IN _OrdenProduccionId INT)
BEGIN
    DELETE FROM EtapaActivoBiologico_OrdenProduccion WHERE OrdenProduccionId = _OrdenProduccionId;
END
