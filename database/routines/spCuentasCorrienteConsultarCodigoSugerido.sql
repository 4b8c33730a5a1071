CREATE PROCEDURE `spCuentasCorrienteConsultarCodigoSugerido`()
BEGIN
    SELECT IFNULL(MAX(CAST(Codigo AS UNSIGNED)), 0) + 1 FROM CuentaCorriente;
END
