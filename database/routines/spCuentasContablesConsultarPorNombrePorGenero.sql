CREATE PROCEDURE `spCuentasContablesConsultarPorNombrePorGenero`(IN _Cadena VARCHAR(250), IN _Genero VARCHAR(250))
BEGIN
    SELECT * FROM CuentaContable WHERE Nombre LIKE _Cadena AND Genero = _Genero ORDER BY Nombre;
END
