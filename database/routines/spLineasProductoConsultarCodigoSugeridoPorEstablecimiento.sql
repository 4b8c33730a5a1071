CREATE PROCEDURE `spLineasProductoConsultarCodigoSugeridoPorEstablecimiento`(IN _EstablecimientoId INT)
BEGIN
    SELECT COUNT(*) + 1 FROM LineaProducto_Establecimiento WHERE EstablecimientoId = _EstablecimientoId;
END
