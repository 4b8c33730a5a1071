CREATE PROCEDURE `spImpuestoValorAgregadoConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM ImpuestoValorAgregado ORDER BY Codigo;
END
