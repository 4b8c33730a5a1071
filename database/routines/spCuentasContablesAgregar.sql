CREATE PROCEDURE `spCuentasContablesAgregar`(IN _CuentaContablePadreId INT, IN _Codigo VARCHAR(250), IN _CodigoCuentaContable VARCHAR(250), IN _Nombre VARCHAR(250), IN _Nivel INT, IN _Tipo VARCHAR(250), IN _Genero VARCHAR(250), IN _Tercero VARCHAR(250), IN _CentroCosto VARCHAR(250), IN _Naturaleza VARCHAR(250))
BEGIN
    INSERT INTO CuentaContable (CuentaContablePadreId, Codigo, CodigoCuentaContable, Nombre, Nivel, Tipo, Genero, Tercero, CentroCosto, Naturaleza)
    VALUES (_CuentaContablePadreId, _Codigo, _CodigoCuentaContable, _Nombre, _Nivel, _Tipo, _Genero, _Tercero, _CentroCosto, _Naturaleza);
    SELECT LAST_INSERT_ID();
END
