CREATE PROCEDURE `spPreciosProductosConsultarPorCompra`(IN _Orden INT, IN _CompraId INT)
BEGIN
    SET @bodega = COALESCE((SELECT i.BodegaId FROM Inventario i INNER JOIN Inventario_Compra c ON c.InventarioId = i.InventarioId WHERE c.CompraId = _CompraId LIMIT 1), 0), @compra = _CompraId;
    SELECT GROUP_CONCAT(CONCAT(
        'COALESCE((SELECT pp.PorcentajeUtilidad FROM PrecioProducto pp WHERE pp.BodegaId = @bodega AND pp.ProductoId = p.ProductoId AND pp.ListaVentaId = ', l.ListaVentaId, ' LIMIT 1), 0) AS utilidad', l.ListaVentaId,
        ', COALESCE((SELECT pp.Precio FROM PrecioProducto pp WHERE pp.BodegaId = @bodega AND pp.ProductoId = p.ProductoId AND pp.ListaVentaId = ', l.ListaVentaId, ' LIMIT 1), 0) AS precio', l.ListaVentaId,
        ', 0 AS modificado', l.ListaVentaId) ORDER BY l.Orden, l.ListaVentaId SEPARATOR ', ')
    INTO @listas FROM ListaVenta l;
    SET @consulta = CONCAT('SELECT p.ProductoId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, COALESCE(u.Nombre, '''') AS NombreUnidadMedida, ',
        'd.Cantidad, d.CostoUnitario, d.PrecioUnitario, p.CostoPredeterminado AS Costo_Predeterminado, d.CostoUnitario AS Costo', COALESCE(CONCAT(', ', @listas), ''),
        ' FROM DetalleCompra d INNER JOIN Producto p ON p.ProductoId = d.ProductoId LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId',
        ' WHERE d.CompraId = @compra ORDER BY ', IF(_Orden = 1, 'p.Codigo', IF(_Orden = 2, 'p.Nombre', 'd.DetalleCompraId')));
    PREPARE consulta FROM @consulta;
    EXECUTE consulta;
    DEALLOCATE PREPARE consulta;
END
