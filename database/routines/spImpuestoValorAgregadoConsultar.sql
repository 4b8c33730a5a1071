CREATE PROCEDURE `spImpuestoValorAgregadoConsultar`(IN _ImpuestoValorAgregadoId INT)
BEGIN
    SELECT * FROM ImpuestoValorAgregado WHERE ImpuestoValorAgregadoId = _ImpuestoValorAgregadoId;
END
