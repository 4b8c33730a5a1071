CREATE PROCEDURE `spDetalleManoObraDirectaOrdenProduccionEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM DetalleManoObraDirectaOrdenProduccion WHERE LibroDiarioId = _LibroDiarioId;
END
