CREATE PROCEDURE `spCodigosProductoConsultarPorNombrePorBodega`(IN _Nombre VARCHAR(250), IN _BodegaId INT)
BEGIN
    -- The active products whose name, or the name of one of their additional codes, matches, priced in the warehouse.
    SELECT p.ProductoId, p.ClaseProductoId, p.MarcaProductoId, p.UnidadMedidaId, p.UnidadMedidaBasicaId, p.GrupoProductoId,
           p.ConceptoRetencionImpuestoRentaFacturaId, p.ConceptoRetencionImpuestoRentaLiquidacionId, p.ConceptoRetencionImpuestoRentaCompraNoSujetaRetencionId, p.CuentaContableId, p.CuentaContableIngresosId, p.CuentaContableEgresosId,
           p.ImpuestoValorAgregadoId, p.Codigo, p.Nombre, p.Notas, p.FacturarSinStock, p.CostoUltimaCompra,
           p.Detalle, p.CodigoProveedor, p.Ubicacion, p.Seccion, p.Genero, p.Uso,
           p.FechaCreacion, p.FechaUltimoMovimiento, p.CantidadUltimaCompra, p.CostoUltimaCompraBulto, p.CostoBulto, p.PorcentajeUtilidadBulto,
           p.CostoBultoMasIVA, p.UtilidadBulto, p.PrecioBulto, p.ActualizarAutomaticamentePrecio, p.TipoDescuento, p.Kit,
           p.Activo, p.GestionarSeries, p.UnidadesBulto, p.PermitirFraccionBulto, p.PermitirFraccionUnidad, p.CostoPredeterminado,
           p.GestionarStockGlobal, p.MontoRecargoCompra, p.TipoRecargoCompra, p.MontoRecargoVenta, p.TipoRecargoVenta, p.ActualizarCostoUltimaCompra,
           p.NumeroRegistro, p.CodigoAlterno, p.NormaInen, p.Transformado, p.TipoInventario, p.Recetario,
           p.Migracion, 0 AS Seleccionado, COALESCE(u.Nombre, '') AS NombreUnidadMedida, COALESCE(c.Nombre, '') AS NombreClaseProducto, COALESCE(i.Nombre, '') AS NombreImpuestoValorAgregado, COALESCE(i.Porcentaje, 0) AS PorcentajeImpuestoValorAgregado,
           COALESCE((SELECT pp.Precio FROM PrecioProducto pp INNER JOIN ListaVenta l ON l.ListaVentaId = pp.ListaVentaId WHERE pp.BodegaId = _BodegaId AND pp.ProductoId = p.ProductoId ORDER BY l.Orden, l.ListaVentaId LIMIT 1), 0) AS Precio
    FROM Producto p LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId LEFT JOIN ClaseProducto c ON c.ClaseProductoId = p.ClaseProductoId LEFT JOIN ImpuestoValorAgregado i ON i.ImpuestoValorAgregadoId = p.ImpuestoValorAgregadoId
    WHERE p.Activo = 'S' AND (p.Nombre LIKE _Nombre OR EXISTS (SELECT 1 FROM CodigoProducto cp WHERE cp.ProductoId = p.ProductoId AND cp.Nombre LIKE _Nombre))
    ORDER BY p.Nombre;
END
