CREATE PROCEDURE `spComprasInventarioConsultarMontoLiqPorTerceroPorEjercicio`(IN _TerceroId INT, IN _Ejercicio INT)
BEGIN
    -- The total of the purchase settlements of a supplier in a fiscal year, annulled ones aside.
    SELECT IFNULL(SUM(Total), 0) FROM Compra
    WHERE TerceroId = _TerceroId AND DocumentoId = 9 AND EstadoDocumentoId <> 3 AND YEAR(FechaEmision) = _Ejercicio;
END
