CREATE PROCEDURE `spCuentasContablesConsultarPorCodigoPorGenero`(IN _Cadena VARCHAR(250), IN _Genero VARCHAR(250))
BEGIN
    SELECT * FROM CuentaContable WHERE Codigo LIKE _Cadena AND Genero = _Genero ORDER BY Codigo;
END
