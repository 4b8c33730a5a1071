CREATE PROCEDURE `spSaldoBodegaModificarSaldoInicial`(IN _SaldoBodegaId INT, IN _StockInicial DECIMAL(18,8), IN _CostoUnitarioInicial DECIMAL(18,8), IN _TotalInicial DECIMAL(18,8))
BEGIN
    UPDATE SaldoBodega SET StockInicial = _StockInicial, CostoUnitarioInicial = _CostoUnitarioInicial, TotalInicial = _TotalInicial WHERE SaldoBodegaId = _SaldoBodegaId;
END
