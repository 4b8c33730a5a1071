CREATE PROCEDURE `spCuentaContablePorProcesoConsultarDetallePorProceso`(IN _ProcesoId INT)
BEGIN
    -- The posting lines of the process with the account each one posts to.
    SELECT p.CuentaContable_ProcesoId, p.Tabla, p.CampoId, p.CampoValor, p.Descripcion, p.CuentaContableId,
    IFNULL(c.Codigo, '') AS CodigoCuentaContable, IFNULL(c.Nombre, '') AS NombreCuentaContable,
    p.Tipo, p.Debito, p.Credito, p.Contabilizar, p.Orden
    FROM CuentaContable_Proceso p LEFT JOIN CuentaContable c ON c.CuentaContableId = p.CuentaContableId
    WHERE p.ProcesoId = _ProcesoId ORDER BY p.Orden, p.CuentaContable_ProcesoId;
END
