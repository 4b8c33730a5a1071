CREATE PROCEDURE `spDetalleRemisionPorOrdenProduccionEliminarPorDetalleRemision`(IN _DetalleRemisionId INT)
BEGIN
    DELETE FROM DetalleRemisionPorOrdenProduccion WHERE DetalleRemisionId = _DetalleRemisionId;
END
