CREATE PROCEDURE `spCuentasContablesConsultarOrdenNombrePorGenero`(IN _Genero VARCHAR(250))
BEGIN
    SELECT CuentaContableId, Codigo, Nombre FROM CuentaContable WHERE Genero = _Genero ORDER BY Nombre;
END
