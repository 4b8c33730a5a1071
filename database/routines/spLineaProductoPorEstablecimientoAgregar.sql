CREATE PROCEDURE `spLineaProductoPorEstablecimientoAgregar`(IN _LineaProductoId INT, IN _EstablecimientoId INT)
BEGIN
    INSERT INTO LineaProducto_Establecimiento (LineaProductoId, EstablecimientoId) SELECT l.LineaProductoId, _EstablecimientoId FROM LineaProducto l WHERE l.LineaProductoId = _LineaProductoId;
END
