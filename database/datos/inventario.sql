-- Seed rows of the Inventario module: the reasons that other receipts, other issues, transfers and
-- transformations are entered under, the processes a weighing is for (purchase, other receipt, other
-- issue) with the accounts and rules of the journal entries of other receipts and issues (inventory
-- against inventory adjustments), and the weighbridge scale (its port is a setting of this row).
INSERT INTO `MotivoMovimientoInventario` (`MotivoMovimientoInventarioId`, `Codigo`, `Nombre`, `Ingreso`, `Egreso`, `Transferencia`, `Transformacion`, `Remision`, `StockGlobal`) VALUES
  (1, '001', 'AJUSTE DE INVENTARIO', 'S', 'S', 'N', 'N', 'N', 'N'),
  (2, '002', 'TRANSFERENCIA ENTRE BODEGAS', 'N', 'N', 'S', 'N', 'N', 'N'),
  (3, '003', 'TRANSFORMACION DE PRODUCTOS', 'N', 'N', 'N', 'S', 'N', 'N');
INSERT IGNORE INTO `Proceso` (`ProcesoId`, `ModuloId`, `TipoComprobanteDiarioId`, `DocumentoId`, `Codigo`, `Nombre`, `Contabilizar`, `Visible`, `Notas`) VALUES
  (23, 1, 1, 2, 'inventario_otros_ingresos', 'OTROS INGRESOS', 'S', 'S', ''),
  (24, 1, 1, 3, 'inventario_otros_egresos', 'OTROS EGRESOS', 'S', 'S', ''),
  (59, 13, 1, 1, 'compras_inventario', 'COMPRA DE INVENTARIO', 'N', 'S', '');
INSERT IGNORE INTO `CuentaContable` (`CuentaContableId`, `CuentaContablePadreId`, `Codigo`, `CodigoCuentaContable`, `Nombre`, `Nivel`, `Tipo`, `Genero`, `Naturaleza`, `Tercero`, `CentroCosto`) VALUES
  (13101, 1, '1301', '1301', 'INVENTARIOS', 2, 'Activo', 'Detalle', 'Deudora', 'N', 'N'),
  (13102, 5, '5301', '5301', 'AJUSTES DE INVENTARIO', 2, 'Costos', 'Detalle', 'Deudora', 'N', 'N');
INSERT INTO `CuentaContable_Proceso` (`CuentaContableId`, `ProcesoId`, `CampoValor`, `Descripcion`, `Debito`, `Credito`, `Tabla`, `CampoId`, `Personalizada`, `Orden`, `Contabilizar`, `Tipo`) VALUES
  (13101, 23, 'Total', 'INVENTARIOS', 1, 0, 'OtrosIngresos', 'OtrosIngresosId', 'N', 1, 1, 'Activo'),
  (13102, 23, 'Total', 'AJUSTES DE INVENTARIO', 0, 1, 'OtrosIngresos', 'OtrosIngresosId', 'N', 2, 1, 'Costos'),
  (13102, 24, 'Total', 'AJUSTES DE INVENTARIO', 1, 0, 'OtrosEgresos', 'OtrosEgresosId', 'N', 1, 1, 'Costos'),
  (13101, 24, 'Total', 'INVENTARIOS', 0, 1, 'OtrosEgresos', 'OtrosEgresosId', 'N', 2, 1, 'Activo');
INSERT INTO `Bascula` (`BasculaId`, `TipoBasculaId`, `Codigo`, `Nombre`, `Puerto`, `TasaBaudios`, `Paridad`, `BitDatos`, `BitParada`,
  `HandShaking`, `TipoPeso`, `MultiplesPesos`, `PosicionInicialPeso`, `PosicionFinalPeso`)
  VALUES (1, 1, '001', 'BASCULA PRINCIPAL', 'COM1', 9600, 'None', 8, 1, 0, 0, 'N', 0, 5);

-- Menu of INVENTARIO (module 1): documents, queries and the weighbridge screens it opens (the screen for other
-- companies completes an entry ticket: opened with its mode alone it checks the factor of the ticket it loads).
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (13000, 1, 'inventario_documentos', 'DOCUMENTOS', 'DOCUMENTOS', 1, 1, 10, '', '', 0, '', '', 'S'),
  (13001, 1, 'inventario_otros_ingresos', 'Otros Ingresos', 'Otros Ingresos', 13000, 2, 1, 'Ixmezo.Winforms.Inventario.frmEdicionOtrosIngresos', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (13002, 1, 'inventario_otros_egresos', 'Otros Egresos', 'Otros Egresos', 13000, 2, 2, 'Ixmezo.Winforms.CS.Inventario.frmEdicionOtrosEgresos', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (13003, 1, 'inventario_transferencia', 'Transferencia entre Bodegas', 'Transferencia entre Bodegas', 13000, 2, 3, 'Ixmezo.Winforms.Inventario.frmEdicionTransferencia', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (13004, 1, 'inventario_transferencia_empresas', 'Transferencia entre Empresas', 'Transferencia entre Empresas', 13000, 2, 4, 'Ixmezo.Winforms.Inventario.frmEdicionTransferenciaEmpresas', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (13005, 1, 'inventario_transformacion', 'Transformación de Productos', 'Transformación de Productos', 13000, 2, 5, 'Ixmezo.Winforms.Inventario.frmEdicionTransformacion', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (13006, 1, 'inventario_transformacion_multiple', 'Transformación a varios Productos', 'Transformación a varios Productos', 13000, 2, 6, 'Ixmezo.Winforms.Inventario.frmEdicionTransformacionMultiplesProductosIngreso', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (13007, 1, 'inventario_transformacion_compra', 'Transformación por Detalle de Compra', 'Transformación por Detalle de Compra', 13000, 2, 7, 'Ixmezo.Winforms.Inventario.frmEdicionTransformacionPorDetalleCompra', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (13100, 1, 'inventario_consultas', 'CONSULTAS', 'CONSULTAS', 1, 1, 20, '', '', 0, '', '', 'S'),
  (13101, 1, 'inventario_comprobantes', 'Comprobantes de Inventario', 'Comprobantes de Inventario', 13100, 2, 1, 'Ixmezo.Winforms.Inventario.frmConsultaComprobantesInventario', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (13102, 1, 'inventario_existencias_valoradas', 'Existencias Valoradas', 'Existencias Valoradas', 13100, 2, 2, 'Ixmezo.Winforms.Inventario.frmConsultaExistenciasValoradasAcumulado', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (13103, 1, 'inventario_costo_ventas', 'Costo de Ventas', 'Costo de Ventas', 13100, 2, 3, 'Ixmezo.Winforms.Inventario.frmConsultaCostoVentaDetallado', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (13200, 1, 'inventario_bascula', 'BASCULA', 'BASCULA', 1, 1, 30, '', '', 0, '', '', 'S'),
  (13201, 1, 'inventario_bascula_comprobantes', 'Comprobantes de Báscula', 'Comprobantes de Báscula', 13200, 2, 1, 'Ixmezo.Winforms.Inventario.frmConsultaComprobantesBascula', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (13202, 1, 'inventario_bascula_multiples_empresas', 'Peso para varias Empresas', 'Peso para varias Empresas', 13200, 2, 2, 'Ixmezo.Winforms.Inventario.frmEdicionPesoBascula_MultiplesEmpresas', 'IxmezoWinforms.dll', 0, 'FRM', 'MODO:AGREGAR', 'S'),
  (13203, 1, 'inventario_bascula_otras_empresas', 'Peso de Salida para otras Empresas', 'Peso de Salida para otras Empresas', 13200, 2, 3, 'Ixmezo.Winforms.Inventario.frmEdicionPesoBascula_OtrasEmpresas_Plus', 'IxmezoWinforms.dll', 0, 'FRM', 'MODO:MODIFICAR', 'S'),
  (13204, 1, 'inventario_bascula_calificacion', 'Calificación de Peso', 'Calificación de Peso', 13200, 2, 4, 'Ixmezo.Winforms.Inventario.frmEdicionCalificacionPesoBascula_OtrasEmpresas_Plus', 'IxmezoWinforms.dll', 0, 'FRM', 'MODO:AGREGAR', 'S'),
  (13205, 1, 'inventario_bascula_busqueda', 'Búsqueda de Pesos', 'Búsqueda de Pesos', 13200, 2, 5, 'Ixmezo.Winforms.frmBusquedaPesosBascula', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
-- A ticket weighed in on the screen for several companies (13202) is weighed out on the same screen opened for the exit.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (13206, 1, 'inventario_bascula_multiples_empresas_salida', 'Peso de Salida para varias Empresas', 'Peso de Salida para varias Empresas', 13200, 2, 6, 'Ixmezo.Winforms.Inventario.frmEdicionPesoBascula_MultiplesEmpresas', 'IxmezoWinforms.dll', 0, 'FRM', 'MODO:MODIFICAR', 'S');
