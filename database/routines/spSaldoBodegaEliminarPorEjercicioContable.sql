CREATE PROCEDURE `spSaldoBodegaEliminarPorEjercicioContable`(IN _EjercicioContableId INT)
BEGIN
    DELETE FROM SaldoBodega WHERE EjercicioContableId = _EjercicioContableId;
END
