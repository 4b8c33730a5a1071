CREATE PROCEDURE `spSaldoBodegaCorregirRegistros`(IN _EjercicioContableId INT, IN _EstablecimientoId INT, IN _BodegaId INT)
BEGIN
    -- A warehouse of the establishment keeps one opening-balance row a product (not a service) in the fiscal year:
    -- repeated rows go, missing ones come at zero.
    DELETE s FROM SaldoBodega s INNER JOIN SaldoBodega o ON o.EjercicioContableId = s.EjercicioContableId AND o.BodegaId = s.BodegaId
        AND o.ProductoId = s.ProductoId AND o.SaldoBodegaId < s.SaldoBodegaId
    WHERE s.EjercicioContableId = _EjercicioContableId AND s.BodegaId = _BodegaId;
    INSERT INTO SaldoBodega (EjercicioContableId, BodegaId, ProductoId, StockInicial, CostoUnitarioInicial, TotalInicial, StockFinal, CostoUnitarioFinal, TotalFinal, Bloqueado)
    SELECT _EjercicioContableId, b.BodegaId, p.ProductoId, 0, 0, 0, 0, 0, 0, 'N'
    FROM Producto p INNER JOIN Bodega b ON b.BodegaId = _BodegaId AND b.EstablecimientoId = _EstablecimientoId
    WHERE UPPER(p.Genero) <> 'SERVICIO'
      AND NOT EXISTS (SELECT 1 FROM SaldoBodega s WHERE s.EjercicioContableId = _EjercicioContableId AND s.BodegaId = b.BodegaId AND s.ProductoId = p.ProductoId);
END
