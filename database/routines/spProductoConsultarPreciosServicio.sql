CREATE PROCEDURE `spProductoConsultarPreciosServicio`(IN _EstablecimientoId INT, IN _ProductoId INT)
BEGIN
    SELECT x.PrecioServicioId, x.ProductoId, x.ListaVentaId, x.EstablecimientoId, x.Precio, l.Codigo AS CodigoListaVenta
    FROM PrecioServicio x INNER JOIN ListaVenta l ON l.ListaVentaId = x.ListaVentaId
    WHERE x.EstablecimientoId = _EstablecimientoId AND x.ProductoId = _ProductoId
    ORDER BY l.Orden, l.ListaVentaId;
END
