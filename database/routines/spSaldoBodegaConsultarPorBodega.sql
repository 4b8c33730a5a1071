CREATE PROCEDURE `spSaldoBodegaConsultarPorBodega`(IN _EjercicioContableId INT, IN _BodegaId INT)
BEGIN
    CALL spSaldoBodegaConsultarPorBodegaPorClaseProducto(_EjercicioContableId, _BodegaId, 0);
END
