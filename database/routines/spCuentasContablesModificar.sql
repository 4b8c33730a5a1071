CREATE PROCEDURE `spCuentasContablesModificar`(IN _CuentaContableId INT, IN _CuentaContablePadreId INT, IN _Codigo VARCHAR(250), IN _CodigoCuentaContable VARCHAR(250), IN _Nombre VARCHAR(250), IN _Nivel INT, IN _Tipo VARCHAR(250), IN _Balance DECIMAL(20,8), IN _FechaUltimaTransaccion DATETIME, IN _MontoUltimaTransaccion DECIMAL(20,8), IN _Genero VARCHAR(250), IN _Tercero VARCHAR(250), IN _CentroCosto VARCHAR(250), IN _Naturaleza VARCHAR(250))
BEGIN
    UPDATE CuentaContable SET CuentaContablePadreId = _CuentaContablePadreId, Codigo = _Codigo, CodigoCuentaContable = _CodigoCuentaContable,
    Nombre = _Nombre, Nivel = _Nivel, Tipo = _Tipo, Balance = _Balance, FechaUltimaTransaccion = _FechaUltimaTransaccion,
    MontoUltimaTransaccion = _MontoUltimaTransaccion, Genero = _Genero, Tercero = _Tercero, CentroCosto = _CentroCosto, Naturaleza = _Naturaleza
    WHERE CuentaContableId = _CuentaContableId;
END
