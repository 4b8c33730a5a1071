CREATE PROCEDURE `spEtapaActivoBiologicoPorOrdenProduccionConsultarPorOrden`(IN _OrdenProduccionId INT)
BEGIN
    SELECT * FROM EtapaActivoBiologico_OrdenProduccion WHERE OrdenProduccionId = _OrdenProduccionId ORDER BY DiaInicioEtapa;
END
