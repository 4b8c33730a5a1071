CREATE PROCEDURE `spCuentasFlujoEfectivoConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM CuentaFlujoEfectivo ORDER BY Codigo;
END
