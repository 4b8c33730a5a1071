CREATE PROCEDURE `spSaldoBodegaCorregirRegistros`(IN _EjercicioContableId INT, IN _EstablecimientoId INT, IN _BodegaId INT)
BEGIN
    -- Each product of the establishment gets its row of balances in the warehouse for the fiscal year.
    INSERT INTO SaldoBodega (EjercicioContableId, BodegaId, ProductoId, StockInicial, CostoUnitarioInicial, TotalInicial)
    SELECT _EjercicioContableId, _BodegaId, pe.ProductoId, 0, 0, 0 FROM Producto_Establecimiento pe
    WHERE pe.EstablecimientoId = _EstablecimientoId
      AND NOT EXISTS (SELECT 1 FROM SaldoBodega s WHERE s.EjercicioContableId = _EjercicioContableId AND s.BodegaId = _BodegaId AND s.ProductoId = pe.ProductoId);
END
