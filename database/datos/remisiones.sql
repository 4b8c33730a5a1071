-- Seed rows of the delivery guides and dispatches module: the menu options of its screens and the reason of a guide.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (16000, 7, 'remisiones_documentos', 'DOCUMENTOS', 'DOCUMENTOS', 7, 1, 1, '', '', 0, '', '', 'S'),
  (16001, 7, 'remisiones_comprobantes', 'Guías de Remisión Emitidas', 'Guías de Remisión Emitidas', 16000, 2, 1, 'Ixmezo.Winforms.Remisiones.frmConsultaComprobantesRemisiones', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (16002, 7, 'remisiones_aprobacion', 'Aprobar Guías de Remisión', 'Aprobar Guías de Remisión', 16000, 2, 2, 'Ixmezo.Winforms.Remisiones.frmConsultaAprobacionComprobantesRemisiones', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (16003, 7, 'remisiones_despachos', 'Despachos Emitidos', 'Despachos Emitidos', 16000, 2, 3, 'Ixmezo.Winforms.Remisiones.frmConsultaComprobantesDespacho', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (16004, 7, 'remisiones_guia', 'Guía de Remisión', 'Guía de Remisión', 16000, 2, 4, 'Ixmezo.Winforms.Remisiones.frmEdicionRemision', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (16005, 7, 'remisiones_guia_venta', 'Guía de Remisión de una Venta', 'Guía de Remisión de una Venta', 16000, 2, 5, 'Ixmezo.Winforms.Remisiones.frmEdicionRemisionVenta', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (16006, 7, 'remisiones_guia_exportacion', 'Guía de Remisión de Exportación', 'Guía de Remisión de Exportación', 16000, 2, 6, 'Ixmezo.Winforms.Remisiones.frmEdicionRemisionVentaExportacion', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (16007, 7, 'remisiones_despacho', 'Despacho', 'Despacho', 16000, 2, 7, 'Ixmezo.Winforms.Remisiones.frmEdicionDespacho', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S');
-- The reason a guide carries goods: a sale (MotivoMovimientoInventario of the guides, Remision = 'S').
INSERT IGNORE INTO `MotivoMovimientoInventario` (`MotivoMovimientoInventarioId`, `Codigo`, `Nombre`, `Ingreso`, `Egreso`, `Transferencia`, `Transformacion`, `Remision`, `StockGlobal`) VALUES
  (70, '070', 'VENTA', 'N', 'N', 'N', 'N', 'S', 'N');
