CREATE PROCEDURE `spSaldoEriEliminarPorEjercicioContable`(IN _EjercicioContableId INT)
BEGIN
    DELETE FROM SaldoEri WHERE EjercicioContableId = _EjercicioContableId;
END
