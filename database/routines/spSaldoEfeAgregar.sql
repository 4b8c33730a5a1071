CREATE PROCEDURE `spSaldoEfeAgregar`(IN _EjercicioContableId INT, IN _EstablecimientoId INT, IN _EfeId INT, IN _Saldo DECIMAL(20,8))
BEGIN
    INSERT INTO SaldoEfe (EjercicioContableId, EstablecimientoId, EfeId, Saldo) VALUES (_EjercicioContableId, _EstablecimientoId, _EfeId, _Saldo);
    SELECT LAST_INSERT_ID();
END
