CREATE PROCEDURE `spSaldoEriModificarSaldo`(IN _SaldoEriId INT, IN _Saldo DECIMAL(20,8))
BEGIN
    UPDATE SaldoEri SET Saldo = _Saldo WHERE SaldoEriId = _SaldoEriId;
END
