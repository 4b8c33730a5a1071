CREATE PROCEDURE `spPreciosProductosConsultarPorLineaPorClase`(IN _Orden INT, IN _BodegaId INT, IN _LineaProductoId INT, IN _ClaseProductoId INT)
BEGIN
    SELECT GROUP_CONCAT(CONCAT(
        'COALESCE((SELECT pp.PorcentajeUtilidad FROM PrecioProducto pp WHERE pp.BodegaId = @bodega AND pp.ProductoId = p.ProductoId AND pp.ListaVentaId = ', l.ListaVentaId, ' LIMIT 1), 0) AS utilidad', l.ListaVentaId,
        ', COALESCE((SELECT pp.Precio FROM PrecioProducto pp WHERE pp.BodegaId = @bodega AND pp.ProductoId = p.ProductoId AND pp.ListaVentaId = ', l.ListaVentaId, ' LIMIT 1), 0) AS precio', l.ListaVentaId,
        ', 0 AS modificado', l.ListaVentaId) ORDER BY l.Orden, l.ListaVentaId SEPARATOR ', ')
    INTO @listas FROM ListaVenta l;
    SET @bodega = _BodegaId, @linea = _LineaProductoId, @clase = _ClaseProductoId;
    SET @consulta = CONCAT('SELECT p.ProductoId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, COALESCE(u.Nombre, '''') AS NombreUnidadMedida, ',
        'p.CostoPredeterminado AS Costo_Predeterminado, p.CostoUltimaCompra AS Costo', COALESCE(CONCAT(', ', @listas), ''),
        ' FROM Producto p LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId LEFT JOIN ClaseProducto c ON c.ClaseProductoId = p.ClaseProductoId',
        ' WHERE p.Genero = ''Fisico'' AND (@linea = 0 OR c.LineaProductoId = @linea) AND (@clase = 0 OR p.ClaseProductoId = @clase)',
        ' ORDER BY ', IF(_Orden = 1, 'p.Codigo', IF(_Orden = 2, 'p.Nombre', 'p.ProductoId')));
    PREPARE consulta FROM @consulta;
    EXECUTE consulta;
    DEALLOCATE PREPARE consulta;
END
