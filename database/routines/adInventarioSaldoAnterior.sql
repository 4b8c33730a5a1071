CREATE PROCEDURE `adInventarioSaldoAnterior`(IN _Fecha DATETIME)
BEGIN
    -- The value of the stock before a date, from the kardex: entries add their total, exits subtract
    -- it; voided movements (state 3) do not count.
    SELECT IFNULL(SUM(IF(TipoMovimiento = 'EGRESO', -Total, Total)), 0) FROM Inventario
    WHERE EstadoDocumentoId <> 3 AND DATE(FechaEmision) < DATE(_Fecha);
END
