CREATE PROCEDURE `spLineaProductoPorEstablecimientoEliminarPorEstablecimiento`(IN _EstablecimientoId INT)
BEGIN
    DELETE FROM LineaProducto_Establecimiento WHERE EstablecimientoId = _EstablecimientoId;
END
