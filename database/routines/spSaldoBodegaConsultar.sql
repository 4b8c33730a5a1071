CREATE PROCEDURE `spSaldoBodegaConsultar`(IN _SaldoBodegaId INT)
BEGIN
    SELECT * FROM SaldoBodega WHERE SaldoBodegaId = _SaldoBodegaId;
END
