CREATE PROCEDURE `spPreciosCodigoProductoConsultarPorPrecioCodigoProducto`(IN _PrecioCodigoProductoId INT)
BEGIN
    SELECT PrecioCodigoProductoId, CodigoProductoId, BodegaId, Nombre, Cantidad, Unidades, Costo, PorcentajeUtilidad, Utilidad, Precio,
           FechaDesde, FechaHasta, 0 AS Seleccionado
    FROM PrecioCodigoProducto WHERE PrecioCodigoProductoId = _PrecioCodigoProductoId;
END
