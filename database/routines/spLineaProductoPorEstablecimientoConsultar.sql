CREATE PROCEDURE `spLineaProductoPorEstablecimientoConsultar`(IN _LineaProducto_EstablecimientoId INT)
BEGIN
    SELECT * FROM LineaProducto_Establecimiento WHERE LineaProducto_EstablecimientoId = _LineaProducto_EstablecimientoId;
END
