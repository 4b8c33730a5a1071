CREATE PROCEDURE `spSaldoBodegaConsultarTotalInicialPorBodega`(IN _EjercicioContableId INT, IN _BodegaId INT)
BEGIN
    -- The opening value of a warehouse in a fiscal year: the sum of its products' opening totals.
    SELECT IFNULL(SUM(TotalInicial), 0) FROM SaldoBodega
    WHERE EjercicioContableId = _EjercicioContableId AND BodegaId = _BodegaId;
END
