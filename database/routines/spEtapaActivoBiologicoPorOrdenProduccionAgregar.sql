CREATE PROCEDURE `spEtapaActivoBiologicoPorOrdenProduccionAgregar`(IN _EtapaActivoBiologicoId INT, IN _OrdenProduccionId INT, IN _DiaInicioEtapa INT, IN _DiasEtapa INT)
BEGIN
    INSERT INTO EtapaActivoBiologico_OrdenProduccion (EtapaActivoBiologicoId, OrdenProduccionId, DiaInicioEtapa, DiasEtapa)
    VALUES (_EtapaActivoBiologicoId, _OrdenProduccionId, _DiaInicioEtapa, _DiasEtapa);
END
