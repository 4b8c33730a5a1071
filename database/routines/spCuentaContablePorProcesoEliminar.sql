CREATE PROCEDURE `spCuentaContablePorProcesoEliminar`(IN _CuentaContablePorProcesoId INT)
BEGIN
    DELETE FROM CuentaContable_Proceso WHERE CuentaContable_ProcesoId = _CuentaContablePorProcesoId;
END
