-- Seed rows of the master data of Sistema (products, services, units, price lists, third parties):
-- the catalogues their screens read and nothing in the program creates.
INSERT INTO `ListaVenta` (`ListaVentaId`, `Codigo`, `Nombre`, `Orden`) VALUES (1, '001', 'PRECIO DE VENTA AL PUBLICO', 1);
-- The taxes a product carries: the VAT rates and the income tax withholding concept the product screens
-- propose (15); other modules may seed the same rows.
INSERT IGNORE INTO `ImpuestoValorAgregado` (`ImpuestoValorAgregadoId`, `Codigo`, `Nombre`, `Porcentaje`) VALUES (1, '0', 'IVA 0%', 0), (2, '4', 'IVA 15%', 15);
INSERT IGNORE INTO `ConceptoRetencionImpuestoRenta` (`ConceptoRetencionImpuestoRentaId`, `Codigo`, `Nombre`, `TipoCalculo`, `PorcentajeBase`, `Porcentaje`, `TipoImpuesto`)
  VALUES (15, '312', 'TRANSFERENCIA DE BIENES MUEBLES DE NATURALEZA CORPORAL', 'Porcentaje', 100, 1.75, 'Renta');
UPDATE `Parametro` SET `Concepto_Retencion_Impuesto_Renta_FacturaId` = 15, `Concepto_Retencion_Impuesto_Renta_LiquidacionId` = 15,
  `Tipo_Descuento_Producto` = 'Cantidad', `Unidad_Medida_Predeterminada` = 'UNIDAD' WHERE `EstablecimientoId` = 1;
-- The supplier types and tax supports of the tax regime of a supplier; other modules may seed the same rows.
INSERT IGNORE INTO `TipoProveedor` (`TipoProveedorId`, `Codigo`, `Nombre`) VALUES (1, '01', 'PERSONA NATURAL'), (2, '02', 'SOCIEDAD');
INSERT IGNORE INTO `SustentoTributario` (`SustentoTributarioId`, `Codigo`, `Nombre`) VALUES
  (1, '01', 'CREDITO TRIBUTARIO PARA DECLARACION DE IVA'), (2, '02', 'COSTO O GASTO PARA DECLARACION DE IMPUESTO A LA RENTA');
-- The VAT withholding concepts a supplier type is given for the company's withholding agent type; other modules may seed the same rows.
INSERT IGNORE INTO `ConceptoRetencionIVA` (`ConceptoRetencionIVAId`, `Codigo`, `Nombre`, `Porcentaje`, `Genero`, `TipoImpuesto`) VALUES
  (1, '1', 'RETENCION IVA 30% BIENES', 30, 'Fisico', 'IVA'), (2, '2', 'RETENCION IVA 70% SERVICIOS', 70, 'Servicio', 'IVA');
INSERT INTO `GrupoTercero` (`GrupoTerceroId`, `Codigo`, `Nombre`, `Cliente`, `Proveedor`, `Activo`) VALUES (1, '001', 'GRUPO GENERAL', 'S', 'S', 'S');
-- The production-order types by the kinds of product the code filters them on (finished products, biological assets):
-- the classified quotas per supplier, the production orders and their queries open with the first of them.
INSERT IGNORE INTO `TipoOrdenProduccion` (`TipoOrdenProduccionId`, `Codigo`, `Nombre`, `TipoProducto`, `Activo`) VALUES
  (1, '001', 'PRODUCTO TERMINADO', 'TERMINADO', 'S'), (2, '002', 'ACTIVO BIOLOGICO', 'BIOLOGICO', 'S');
-- The province, canton and delivery area a customer's delivery address is chosen from; other modules may seed the same rows.
INSERT IGNORE INTO `Provincia` (`ProvinciaId`, `Codigo`, `Nombre`) VALUES (1, '09', 'GUAYAS');
INSERT IGNORE INTO `Canton` (`CantonId`, `ProvinciaId`, `Codigo`, `Nombre`) VALUES (1, 1, '0901', 'GUAYAQUIL');
INSERT IGNORE INTO `AreaDistribucionEntrega` (`AreaDistribucionEntregaId`, `CantonId`, `Codigo`, `Nombre`) VALUES (1, 1, '001', 'CENTRO');
-- The sales zone and the seller a customer is given in the third-party screen, which opens with the first of each.
INSERT IGNORE INTO `ZonaVenta` (`ZonaVentaId`, `Codigo`, `Nombre`) VALUES (1, '001', 'ZONA GENERAL');
INSERT IGNORE INTO `Tercero` (`TerceroId`, `Codigo`, `Identificacion`, `Nombre`, `Vendedor`, `Activo`) VALUES (9000, 'V001', '9999999999', 'VENDEDOR GENERAL', 'S', 'S');
INSERT IGNORE INTO `TerceroVendedor` (`TerceroVendedorId`, `TerceroId`, `Codigo`, `Activo`) VALUES (1, 9000, '001', 'S');
INSERT INTO `UnidadMedida` (`UnidadMedidaId`, `UnidadMedidaBasicaId`, `Codigo`, `Nombre`, `Basica`, `Factor`) VALUES (1, 0, 'UND', 'UNIDAD', 'S', 1);

-- Menu: group 8001 MAESTROS under PANEL CONTROL (module 4) and the master-data screens it opens.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (8001, 4, 'maestros', 'MAESTROS', 'MAESTROS', 4, 1, 80, '', '', 0, '', '', 'S'),
  (8010, 4, 'maestros_unidades_medida', 'Unidades de Medida', 'Unidades de Medida', 8001, 2, 1, 'Ixmezo.Winforms.Sistema.frmMaestroUnidadMedida', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8011, 4, 'maestros_terceros_grupos', 'Terceros por Grupo', 'Terceros por Grupo', 8001, 2, 2, 'Ixmezo.Winforms.Sistema.frmEdicionTercerosPorGruposTerceros', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8012, 4, 'maestros_productos_mantenimiento', 'Mantenimiento de Productos', 'Mantenimiento de Productos', 8001, 2, 3, 'Ixmezo.Winforms.Sistema.frmMantenimientoProductos', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8013, 4, 'maestros_productos_migracion', 'Migración de Productos', 'Migración de Productos', 8001, 2, 4, 'Ixmezo.Winforms.Sistema.frmMigracionProductos', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8014, 4, 'maestros_productos_ingreso_masivo', 'Ingreso Masivo de Productos', 'Ingreso Masivo de Productos', 8001, 2, 5, 'Ixmezo.Winforms.Sistema.frmIngresoMasivoProductos', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8015, 4, 'maestros_precios_compra', 'Precios por Compra', 'Precios por Compra', 8001, 2, 6, 'Ixmezo.Winforms.Sistema.frmEdicionPreciosProductosCompra', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8016, 4, 'maestros_servicios', 'Servicios', 'Servicios', 8001, 2, 7, 'Ixmezo.Winforms.Sistema.frmMaestroServicio', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8017, 4, 'maestros_cupos_grupo', 'Cupos de Compra por Grupo', 'Cupos de Compra por Grupo', 8001, 2, 8, 'Ixmezo.Winforms.Sistema.frmEdicionCuposCompraProveedorPorGrupoTercero', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8018, 4, 'maestros_cupos_clasificado', 'Cupos de Clasificado por Proveedor', 'Cupos de Clasificado por Proveedor', 8001, 2, 9, 'Ixmezo.Winforms.Sistema.frmConsultaCuposClasificadoProveedor', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
