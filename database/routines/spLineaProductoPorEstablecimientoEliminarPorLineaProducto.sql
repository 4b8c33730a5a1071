CREATE PROCEDURE `spLineaProductoPorEstablecimientoEliminarPorLineaProducto`(IN _LineaProductoId INT)
BEGIN
    DELETE FROM LineaProducto_Establecimiento WHERE LineaProductoId = _LineaProductoId;
END
