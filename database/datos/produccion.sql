-- Menu of PRODUCCION (module 16): the production formulas.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (17010, 16, 'produccion_documentos', 'DOCUMENTOS', 'DOCUMENTOS', 16, 1, 10, '', '', 0, '', '', 'S'),
  (17011, 16, 'produccion_formulas', 'Fórmulas de Producción', 'Fórmulas de Producción', 17010, 2, 1, 'Ixmezo.Winforms.Produccion.frmMaestroFormulasOrdenesProduccion', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
