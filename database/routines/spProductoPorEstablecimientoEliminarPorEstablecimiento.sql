CREATE PROCEDURE `spProductoPorEstablecimientoEliminarPorEstablecimiento`(IN _EstablecimientoId INT)
BEGIN
    DELETE FROM Producto_Establecimiento WHERE EstablecimientoId = _EstablecimientoId;
END
