CREATE PROCEDURE `spEtapasActivosBiologicosConsultar`(IN _EtapaActivoBiologicoId INT)
BEGIN
    SELECT * FROM EtapaActivoBiologico WHERE EtapaActivoBiologicoId = _EtapaActivoBiologicoId;
END
