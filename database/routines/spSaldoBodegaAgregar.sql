CREATE PROCEDURE `spSaldoBodegaAgregar`(IN _EjercicioContableId INT, IN _BodegaId INT, IN _ProductoId INT, IN _StockInicial DECIMAL(18,8), IN _CostoUnitarioInicial DECIMAL(18,8), IN _TotalInicial DECIMAL(18,8))
BEGIN
    INSERT INTO SaldoBodega (EjercicioContableId, BodegaId, ProductoId, StockInicial, CostoUnitarioInicial, TotalInicial)
    VALUES (_EjercicioContableId, _BodegaId, _ProductoId, _StockInicial, _CostoUnitarioInicial, _TotalInicial);
    SELECT LAST_INSERT_ID();
END
