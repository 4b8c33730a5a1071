CREATE PROCEDURE `spLineaProductoPorEstablecimientoConsultarPorEstablecimiento`(IN _EstablecimientoId INT)
BEGIN
    SELECT l.LineaProductoId, l.Codigo, l.Nombre, l.TipoDescuento, l.GeneroProducto, 0 AS Seleccionado FROM LineaProducto l
    WHERE l.LineaProductoId IN (SELECT le.LineaProductoId FROM LineaProducto_Establecimiento le WHERE le.EstablecimientoId = _EstablecimientoId)
    ORDER BY l.Codigo;
END
