CREATE PROCEDURE `spCuentasCorrienteAgregar`(IN _BancoId INT, IN _CuentaContableId INT, IN _Codigo VARCHAR(250), IN _Numero VARCHAR(250), IN _Nombre VARCHAR(250), IN _Titular VARCHAR(250), IN _Fecha DATETIME, IN _SaldoInicial DECIMAL(20,8), IN _CiudadCheque VARCHAR(250), IN _MonedaCheque VARCHAR(250), IN _Estado VARCHAR(250), IN _Notas TEXT)
BEGIN
    INSERT INTO CuentaCorriente (BancoId, CuentaContableId, Codigo, Numero, Nombre, Titular, Fecha, SaldoInicial, Saldo, CiudadCheque, MonedaCheque, Estado, Notas)
    VALUES (_BancoId, _CuentaContableId, _Codigo, _Numero, _Nombre, _Titular, _Fecha, _SaldoInicial, _SaldoInicial, _CiudadCheque, _MonedaCheque, _Estado, _Notas);
    SELECT LAST_INSERT_ID();
END
