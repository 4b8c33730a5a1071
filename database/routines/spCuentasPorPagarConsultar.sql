CREATE PROCEDURE `spCuentasPorPagarConsultar`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT c.*, 0 AS Seleccionado FROM CuentaPorPagar c WHERE c.CuentaPorPagarId = _CuentaPorPagarId;
END
