-- Seed rows of the expenses module: the menu options of its screens.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (16100, 15, 'gasto_documentos', 'DOCUMENTOS', 'DOCUMENTOS', 15, 1, 1, '', '', 0, '', '', 'S'),
  (16101, 15, 'gasto_comprobantes', 'Gastos Emitidos', 'Gastos Emitidos', 16100, 2, 1, 'Ixmezo.Winforms.Gastos.frmConsultaComprobantesGastos', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
