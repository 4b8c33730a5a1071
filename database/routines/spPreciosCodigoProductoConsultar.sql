CREATE PROCEDURE `spPreciosCodigoProductoConsultar`(IN _CodigoProductoId INT)
BEGIN
    SELECT PrecioCodigoProductoId, CodigoProductoId, BodegaId, Nombre, Cantidad, Unidades, Costo, PorcentajeUtilidad, Utilidad, Precio,
           FechaDesde, FechaHasta, 0 AS Seleccionado
    FROM PrecioCodigoProducto WHERE CodigoProductoId = _CodigoProductoId ORDER BY Cantidad;
END
