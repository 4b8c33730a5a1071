CREATE PROCEDURE `spCuentaContablePorProcesoConsultarPorProceso`(IN _ProcesoId INT)
BEGIN
    SELECT * FROM CuentaContable_Proceso WHERE ProcesoId = _ProcesoId ORDER BY Orden;
END
