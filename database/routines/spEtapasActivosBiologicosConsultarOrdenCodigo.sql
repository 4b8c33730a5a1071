CREATE PROCEDURE `spEtapasActivosBiologicosConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM EtapaActivoBiologico ORDER BY Codigo;
END
