CREATE PROCEDURE `spSaldoCuentaContableEliminarPorEjercicioContable`(IN _EjercicioContableId INT)
BEGIN
    DELETE FROM SaldoCuentaContable WHERE EjercicioContableId = _EjercicioContableId;
END
