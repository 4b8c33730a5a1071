-- Seed rows of the purchases module: the kinds of tax voucher a supplier's document or a
-- withholding voucher is filed under (the ids of Negocio.Sistema.TiposDocumentosElectronicos).
INSERT IGNORE INTO `TipoComprobante` (`TipoComprobanteId`, `Codigo`, `Nombre`) VALUES
  (1, '01', 'FACTURA'),
  (2, '02', 'NOTA O BOLETA DE VENTA'),
  (3, '03', 'LIQUIDACION DE COMPRA'),
  (4, '04', 'NOTA DE CREDITO'),
  (5, '05', 'NOTA DE DEBITO'),
  (7, '07', 'COMPROBANTE DE RETENCION'),
  (15, '15', 'COMPROBANTE DE VENTA EMITIDO EN EL EXTERIOR'),
  (41, '41', 'COMPROBANTE DE VENTA EMITIDO POR REEMBOLSO'),
  (42, '42', 'DOCUMENTO DE RETENCION PRESUNTIVA');
-- The purchase type a new purchase is filed under (the entry screens require one).
INSERT IGNORE INTO `TipoCompra` (`TipoCompraId`, `Codigo`, `Nombre`) VALUES (1, '01', 'COMPRA LOCAL');
-- The accounting processes of the purchase documents, left unposted until the company gives them
-- their accounts (CuentaContable_Proceso).
INSERT IGNORE INTO `Proceso` (`ProcesoId`, `ModuloId`, `TipoComprobanteDiarioId`, `DocumentoId`, `Codigo`, `Nombre`, `Contabilizar`, `Visible`, `Notas`) VALUES
  (59, 13, 1, 1, 'compras_inventario', 'COMPRA DE INVENTARIO', 'N', 'S', ''),
  (58, 13, 1, 1, 'compras_gasto', 'COMPRA DE COSTO O GASTO', 'N', 'S', ''),
  (15, 13, 1, 4, 'compras_nota_credito', 'NOTA DE CREDITO EN COMPRAS', 'N', 'S', ''),
  (52, 13, 1, 65, 'compras_nota_debito', 'NOTA DE DEBITO EN COMPRAS', 'N', 'S', '');
-- Menu: group 11000 under COMPRAS (module 13) with the purchase windows the menu opens.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (11000, 13, 'compras_procesos', 'PROCESOS DE COMPRAS', 'PROCESOS DE COMPRAS', 13, 1, 10, '', '', 0, '', '', 'S'),
  (11001, 13, 'compras_contabilizacion', 'Contabilizar Compras', 'Contabilizar Compras', 11000, 2, 1, 'Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasContabilizacion', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11002, 13, 'compras_orden_compra', 'Orden de Compra', 'Orden de Compra', 11000, 2, 2, 'Ixmezo.Winforms.Compras.frmEdicionOrdenCompraInventario', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (11003, 13, 'compras_edicion_comprobantes', 'Modificar Compras', 'Modificar Compras', 11000, 2, 3, 'Ixmezo.Winforms.Compras.frmEdicionComprobantesCompras', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11004, 13, 'compras_numero_referencia', 'Modificar Números de Referencia', 'Modificar Números de Referencia', 11000, 2, 4, 'Ixmezo.Winforms.Compras.frmEdicionNumeroReferenciaCompras', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11005, 13, 'compras_tercero_comprobantes', 'Cambiar Proveedor y Claves de Acceso', 'Cambiar Proveedor y Claves de Acceso', 11000, 2, 5, 'Ixmezo.Winforms.Compras.frmEdicionTerceroComprobantesCompra', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11006, 13, 'compras_aprobacion_retenciones', 'Aprobar Comprobantes de Retención', 'Aprobar Comprobantes de Retención', 11000, 2, 6, 'Ixmezo.Winforms.Compras.frmConsultaAprobacionComprobantesRetencionesImpuesto', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11007, 13, 'compras_grupo_tercero', 'Asignar Grupo de Terceros', 'Asignar Grupo de Terceros', 11000, 2, 7, 'Ixmezo.Winforms.Compras.frmAsignacionGrupoTerceroComprobantesCompra', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11008, 13, 'compras_estado_retenciones', 'Estado de Comprobantes de Retención', 'Estado de Comprobantes de Retención', 11000, 2, 8, 'Ixmezo.Winforms.Compras.frmEdicionEstadoDocumentosComprobantesRetencion', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11009, 13, 'compras_nota_credito', 'Nota de Crédito de Costo o Gasto', 'Nota de Crédito de Costo o Gasto', 11000, 2, 9, 'Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompra', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (11010, 13, 'compras_nota_debito', 'Nota de Débito de Costo o Gasto', 'Nota de Débito de Costo o Gasto', 11000, 2, 10, 'Ixmezo.Winforms.Compras.frmEdicionNotaDebitoCompra', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (11011, 13, 'compras_nota_debito_modificar', 'Modificar Nota de Débito de Costo o Gasto', 'Modificar Nota de Débito de Costo o Gasto', 11000, 2, 11, 'Ixmezo.Winforms.Compras.frmEdicionNotaDebitoCompra', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:MODIFICAR', 'S'),
  (11012, 13, 'compras_factura_gasto', 'Factura de Costo o Gasto', 'Factura de Costo o Gasto', 11000, 2, 12, 'Ixmezo.Winforms.Compras.frmEdicionCompra', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1;MODO:AGREGAR', 'S'),
  (11013, 13, 'compras_nota_venta_gasto', 'Nota de Venta de Costo o Gasto', 'Nota de Venta de Costo o Gasto', 11000, 2, 13, 'Ixmezo.Winforms.Compras.frmEdicionCompra', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:59;MODO:AGREGAR', 'S'),
  (11014, 13, 'compras_liquidacion_gasto', 'Liquidación de Costo o Gasto', 'Liquidación de Costo o Gasto', 11000, 2, 14, 'Ixmezo.Winforms.Compras.frmEdicionCompra', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:9;MODO:AGREGAR', 'S'),
  (11015, 13, 'compras_presuntiva', 'Compra Presuntiva', 'Compra Presuntiva', 11000, 2, 15, 'Ixmezo.Winforms.Compras.frmEdicionCompraPresuntiva', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1;MODO:AGREGAR', 'S'),
  (11016, 13, 'compras_despacho', 'Compra de Despachos', 'Compra de Despachos', 11000, 2, 16, 'Ixmezo.Winforms.Compras.frmEdicionCompraDespacho', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1;MODO:AGREGAR', 'S'),
  (11017, 13, 'compras_nota_venta_inventario', 'Nota de Venta con Inventario', 'Nota de Venta con Inventario', 11000, 2, 17, 'Ixmezo.Winforms.Compras.frmEdicionCompraInventario', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:59;MODO:AGREGAR', 'S'),
  (11018, 13, 'compras_liquidacion_inventario', 'Liquidación de Compra con Inventario', 'Liquidación de Compra con Inventario', 11000, 2, 18, 'Ixmezo.Winforms.Compras.frmEdicionCompraInventario', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:9;MODO:AGREGAR', 'S'),
  (11040, 13, 'compras_importar', 'Importar Compras', 'Importar Compras', 11000, 2, 40, 'Ixmezo.Winforms.Sistema.frmImportacionCompras', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11041, 13, 'compras_importar_migracion', 'Importar Compras de Inventario', 'Importar Compras de Inventario', 11000, 2, 41, 'Ixmezo.Winforms.Sistema.frmImportacionComprasInventarioMigracion', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11042, 13, 'compras_importar_peso', 'Ingresar Compra por Peso', 'Ingresar Compra por Peso', 11000, 2, 42, 'Ixmezo.Winforms.Sistema.frmImportacionCompraBelsato', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11043, 13, 'compras_importar_liquidaciones', 'Importar Liquidaciones de Compra', 'Importar Liquidaciones de Compra', 11000, 2, 43, 'Ixmezo.Winforms.Sistema.frmImportacionComprasLiteLote', 'IxmezoWinforms.dll', 1, 'FRM', 'TIPOARCHIVO:XLS', 'S'),
  (11044, 13, 'compras_importar_gasto_migracion', 'Importar Compras de Gasto', 'Importar Compras de Gasto', 11000, 2, 44, 'Ixmezo.Winforms.Sistema.frmImportacionComprasGastoMigracion', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11045, 13, 'compras_importar_gasto_hoja', 'Importar Compras de Gasto de una Hoja', 'Importar Compras de Gasto de una Hoja', 11000, 2, 45, 'Ixmezo.Winforms.Sistema.frmImportacionComprasGastoSolsaVan', 'IxmezoWinforms.dll', 1, 'FRM', 'TIPOARCHIVO:XLS', 'S');
-- The income tax concept of the settlements of the weighed product (1%), as the weighing purchase screen withholds it.
INSERT IGNORE INTO `ConceptoRetencionImpuestoRenta` (`ConceptoRetencionImpuestoRentaId`, `Codigo`, `Nombre`, `TipoCalculo`, `PorcentajeBase`, `Porcentaje`, `TipoImpuesto`)
  VALUES (8, '312A', 'COMPRA DE BIENES DE ORIGEN AGRICOLA', 'Porcentaje', 100, 1, 'Renta');
-- The income tax concept of a purchase not subject to withholding (0%), which the purchase screens propose.
INSERT IGNORE INTO `ConceptoRetencionImpuestoRenta` (`ConceptoRetencionImpuestoRentaId`, `Codigo`, `Nombre`, `TipoCalculo`, `PorcentajeBase`, `Porcentaje`, `TipoImpuesto`)
  VALUES (2, '332', 'OTRAS COMPRAS DE BIENES Y SERVICIOS NO SUJETAS A RETENCION', 'Porcentaje', 100, 0, 'Renta');
-- Non-deductible purchases: numbered at the company's one emission point, and their menu rows.
UPDATE `Parametro` SET `Punto_Emision_Compras_No_Deducibles` = 1;
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (11020, 13, 'compras_factura_no_deducible', 'Factura No Deducible', 'Factura No Deducible', 11000, 2, 20, 'Ixmezo.Winforms.Compras.frmEdicionCompraInventarioNoDeducible', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1;MODO:AGREGAR', 'S'),
  (11022, 13, 'compras_factura_gasto_no_deducible', 'Factura de Costo o Gasto No Deducible', 'Factura de Costo o Gasto No Deducible', 11000, 2, 22, 'Ixmezo.Winforms.Compras.frmEdicionCompraNoDeducible', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1;MODO:AGREGAR', 'S'),
  (11023, 13, 'compras_nota_venta_gasto_no_deducible', 'Nota de Venta de Costo o Gasto No Deducible', 'Nota de Venta de Costo o Gasto No Deducible', 11000, 2, 23, 'Ixmezo.Winforms.Compras.frmEdicionCompraNoDeducible', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:59;MODO:AGREGAR', 'S');
-- Purchase orders modified and listed, the inventory credit note, the unit-price correction and the
-- purchase lists by production order and by transformation.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (11060, 13, 'compras_orden_compra_modificar', 'Modificar Orden de Compra', 'Modificar Orden de Compra', 11000, 2, 60, 'Ixmezo.Winforms.Compras.frmEdicionOrdenCompraInventario', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:MODIFICAR', 'S'),
  (11061, 13, 'compras_ordenes_compra', 'Órdenes de Compra', 'Órdenes de Compra', 11000, 2, 61, 'Ixmezo.Winforms.Compras.frmConsultaComprobantesOrdenesCompra', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11062, 13, 'compras_nota_credito_inventario', 'Nota de Crédito de Inventario', 'Nota de Crédito de Inventario', 11000, 2, 62, 'Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompraInventario', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (11063, 13, 'compras_precio_unitario', 'Modificar Precio Unitario de Compras', 'Modificar Precio Unitario de Compras', 11000, 2, 63, 'Ixmezo.Winforms.Compras.frmEdicionPrecioUnitarioComprobantesCompra', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11064, 13, 'compras_por_orden_produccion', 'Compras por Lote', 'Compras por Lote', 11000, 2, 64, 'Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasPorOrdenProduccion', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11065, 13, 'compras_transformaciones', 'Compras y Transformaciones', 'Compras y Transformaciones', 11000, 2, 65, 'Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasTransformaciones', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (11066, 13, 'compras_asignacion_lote', 'Asignar Lote a Compras', 'Asignar Lote a Compras', 11000, 2, 66, 'Ixmezo.Winforms.Compras.frmAsignacionOrdenProduccionComprobantesCompra', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
-- Purchases by weight (weigh notes with tare and humidity/impurity/fermentation/other discounts):
-- documento, modo, detail lines, then one switch a discount box (1 open, 0 locked).
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (11030, 13, 'compras_peso_producto', 'Compra por Peso', 'Compra por Peso', 11000, 2, 30, 'Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProducto', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1;MODO:AGREGAR;INT32:1;INT32:1;INT32:1;INT32:1;INT32:1;INT32:1', 'S'),
  (11031, 13, 'compras_peso_producto_kg', 'Compra por Peso en KG', 'Compra por Peso en KG', 11000, 2, 31, 'Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProductoKG', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1;MODO:AGREGAR;INT32:1;INT32:1;INT32:1;INT32:1;INT32:1', 'S'),
  (11032, 13, 'compras_peso_producto_descuento_precio', 'Compra por Peso con Descuento', 'Compra por Peso con Descuento en el Precio', 11000, 2, 32, 'Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProductoDescuentoPrecio', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1;MODO:AGREGAR;INT32:1;INT32:1;INT32:1;INT32:1;INT32:1', 'S'),
  (11033, 13, 'compras_peso_producto_descuento_precio_no_deducible', 'Compra No Deducible por Peso', 'Compra No Deducible por Peso con Descuento en el Precio', 11000, 2, 33, 'Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProductoDescuentoPrecioNoDeducible', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1;MODO:AGREGAR;INT32:1;INT32:1;INT32:1;INT32:1;INT32:1', 'S');
-- The weight in kilograms the KG window turns into quintals (kg x factor / 100).
UPDATE `Parametro` SET `Factor_Conversion_Kilos_Quintales` = 2.2046;
