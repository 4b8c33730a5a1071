CREATE PROCEDURE `spCuentasContablesConsultarPorNombre`(IN _Nombre VARCHAR(250))
BEGIN
    SELECT * FROM CuentaContable WHERE Nombre LIKE _Nombre ORDER BY Nombre;
END
