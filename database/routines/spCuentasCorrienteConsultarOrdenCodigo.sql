CREATE PROCEDURE `spCuentasCorrienteConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM CuentaCorriente ORDER BY Codigo;
END
