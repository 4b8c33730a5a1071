CREATE PROCEDURE `spCuentaContablePorProcesoConsultar`(IN _CuentaContablePorProcesoId INT)
BEGIN
    SELECT * FROM CuentaContable_Proceso WHERE CuentaContable_ProcesoId = _CuentaContablePorProcesoId;
END
