CREATE PROCEDURE `spSaldoBodegaEliminarPorProducto`(IN _EjercicioContableId INT, IN _BodegaId INT, IN _ProductoId INT)
BEGIN
    DELETE FROM SaldoBodega WHERE EjercicioContableId = _EjercicioContableId AND BodegaId = _BodegaId AND ProductoId = _ProductoId;
END
