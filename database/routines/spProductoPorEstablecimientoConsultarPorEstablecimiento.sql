CREATE PROCEDURE `spProductoPorEstablecimientoConsultarPorEstablecimiento`(IN _EstablecimientoId INT)
BEGIN
    SELECT p.ProductoId, p.ClaseProductoId, p.MarcaProductoId, p.UnidadMedidaId, p.UnidadMedidaBasicaId, p.GrupoProductoId,
           p.ConceptoRetencionImpuestoRentaFacturaId, p.ConceptoRetencionImpuestoRentaLiquidacionId, p.ConceptoRetencionImpuestoRentaCompraNoSujetaRetencionId, p.CuentaContableId, p.CuentaContableIngresosId, p.CuentaContableEgresosId,
           p.ImpuestoValorAgregadoId, p.Codigo, p.Nombre, p.Notas, p.FacturarSinStock, p.CostoUltimaCompra,
           p.Detalle, p.CodigoProveedor, p.Ubicacion, p.Seccion, p.Genero, p.Uso,
           p.FechaCreacion, p.FechaUltimoMovimiento, p.CantidadUltimaCompra, p.CostoUltimaCompraBulto, p.CostoBulto, p.PorcentajeUtilidadBulto,
           p.CostoBultoMasIVA, p.UtilidadBulto, p.PrecioBulto, p.ActualizarAutomaticamentePrecio, p.TipoDescuento, p.Kit,
           p.Activo, p.GestionarSeries, p.UnidadesBulto, p.PermitirFraccionBulto, p.PermitirFraccionUnidad, p.CostoPredeterminado,
           p.GestionarStockGlobal, p.MontoRecargoCompra, p.TipoRecargoCompra, p.MontoRecargoVenta, p.TipoRecargoVenta, p.ActualizarCostoUltimaCompra,
           p.NumeroRegistro, p.CodigoAlterno, p.NormaInen, p.Transformado, p.TipoInventario, p.Recetario,
           p.Migracion, 0 AS Seleccionado
    FROM Producto p
    WHERE p.ProductoId IN (SELECT pe.ProductoId FROM Producto_Establecimiento pe WHERE pe.EstablecimientoId = _EstablecimientoId)
    ORDER BY p.Codigo;
END
