CREATE PROCEDURE `adInventarioSaldoFinal`(IN _Fecha DATETIME)
BEGIN
    -- The value of the stock at the end of a date, from the kardex (entries add, exits subtract).
    SELECT IFNULL(SUM(IF(TipoMovimiento = 'EGRESO', -Total, Total)), 0) FROM Inventario
    WHERE EstadoDocumentoId <> 3 AND DATE(FechaEmision) <= DATE(_Fecha);
END
