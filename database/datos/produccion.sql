-- Menu of PRODUCCION (module 16): the production formulas and the formula of a lot of orders, the
-- production order (added or modified), the distribution of costs among orders, the orders' raw material, the cocoa orders and the feeding table of the biological assets.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (17010, 16, 'produccion_documentos', 'DOCUMENTOS', 'DOCUMENTOS', 16, 1, 10, '', '', 0, '', '', 'S'),
  (17011, 16, 'produccion_formulas', 'Fórmulas de Producción', 'Fórmulas de Producción', 17010, 2, 1, 'Ixmezo.Winforms.Produccion.frmMaestroFormulasOrdenesProduccion', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (17012, 16, 'produccion_materia_prima', 'Inventario de Materia Prima', 'Inventario de Materia Prima', 17010, 2, 2, 'Ixmezo.Winforms.Produccion.frmConsultaInventarioMateriaPrima', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (17013, 16, 'produccion_ordenes_cacao', 'Órdenes de Producción de Cacao', 'Órdenes de Producción de Cacao', 17010, 2, 3, 'Ixmezo.Winforms.Produccion.frmConsultaComprobantesProduccionCacao', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (17014, 16, 'produccion_formula_lote', 'Fórmula de un Lote de Órdenes', 'Fórmula de un Lote de Órdenes', 17010, 2, 4, 'Ixmezo.Winforms.Produccion.frmEdicionFormulaOrdenProduccionLote', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (17015, 16, 'produccion_tabla_alimentacion', 'Tabla de Alimentación', 'Tabla de Alimentación', 17010, 2, 5, 'Ixmezo.Winforms.Produccion.frmMaestroTablaAlimentacionActivoBiologico', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (17016, 16, 'produccion_orden_agregar', 'Agregar O/Producción', 'Agregar O/Producción', 17010, 2, 6, 'Ixmezo.Winforms.Produccion.frmEdicionOrdenProduccion', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (17017, 16, 'produccion_orden_modificar', 'Modificar O/Producción', 'Modificar O/Producción', 17010, 2, 7, 'Ixmezo.Winforms.Produccion.frmEdicionOrdenProduccion', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:MODIFICAR', 'S'),
  (17018, 16, 'produccion_asignacion_costos', 'Asignación de Costos', 'Asignación de Costos', 17010, 2, 8, 'Ixmezo.Winforms.Produccion.frmAsignacionCostosOrdenesProduccion', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
