-- Seed rows of the expenses module: the menu options of its screens and the process of its vouchers.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (16100, 15, 'gasto_documentos', 'DOCUMENTOS', 'DOCUMENTOS', 15, 1, 1, '', '', 0, '', '', 'S'),
  (16101, 15, 'gasto_comprobantes', 'Gastos Emitidos', 'Gastos Emitidos', 16100, 2, 1, 'Ixmezo.Winforms.Gastos.frmConsultaComprobantesGastos', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (16102, 15, 'gasto_comprobante', 'Comprobante de Gasto', 'Comprobante de Gasto', 16100, 2, 2, 'Ixmezo.Winforms.Gastos.frmEdicionGasto', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S');
-- The process of an expense voucher (Constantes.PROCESOS.GASTOS_GASTO), not posted to the journal until the company gives it its accounts (CuentaContable_Proceso).
INSERT IGNORE INTO `Proceso` (`ProcesoId`, `ModuloId`, `TipoComprobanteDiarioId`, `DocumentoId`, `Codigo`, `Nombre`, `Contabilizar`, `Visible`, `Notas`) VALUES
  (55, 15, 1, 57, 'gastos_gasto', 'COMPROBANTE DE GASTO', 'N', 'S', '');
