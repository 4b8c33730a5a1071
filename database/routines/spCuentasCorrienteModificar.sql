CREATE PROCEDURE `spCuentasCorrienteModificar`(IN _CuentaCorrienteId INT, IN _BancoId INT, IN _CuentaContableId INT, IN _Codigo VARCHAR(250), IN _Numero VARCHAR(250), IN _Nombre VARCHAR(250), IN _Titular VARCHAR(250), IN _Fecha DATETIME, IN _SaldoInicial DECIMAL(20,8), IN _CiudadCheque VARCHAR(250), IN _MonedaCheque VARCHAR(250), IN _NumeroUltimoCheque INT, IN _Estado VARCHAR(250), IN _Notas TEXT)
BEGIN
    UPDATE CuentaCorriente SET BancoId = _BancoId, CuentaContableId = _CuentaContableId, Codigo = _Codigo, Numero = _Numero, Nombre = _Nombre,
    Titular = _Titular, Fecha = _Fecha, SaldoInicial = _SaldoInicial, CiudadCheque = _CiudadCheque, MonedaCheque = _MonedaCheque,
    NumeroUltimoCheque = _NumeroUltimoCheque, Estado = _Estado, Notas = _Notas
    WHERE CuentaCorrienteId = _CuentaCorrienteId;
END
