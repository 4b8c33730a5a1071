CREATE PROCEDURE `spDetalleCostoIndirectoOrdenProduccionEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM DetalleCostoIndirectoOrdenProduccion WHERE LibroDiarioId = _LibroDiarioId;
END
