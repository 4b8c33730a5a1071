CREATE PROCEDURE `spSaldoEfeEliminarPorEjercicioContable`(IN _EjercicioContableId INT, IN _EstablecimientoId INT)
BEGIN
    DELETE FROM SaldoEfe WHERE EjercicioContableId = _EjercicioContableId AND EstablecimientoId = _EstablecimientoId;
END
