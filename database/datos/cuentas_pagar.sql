-- Seed rows of the payables module: the menu group 15000 under CUENTAS PAGAR (module 5) with the windows the menu opens.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (15000, 5, 'cxp_consultas', 'CONSULTAS', 'CONSULTAS', 5, 1, 1, '', '', 0, '', '', 'S'),
  (15001, 5, 'cxp_movimientos', 'Movimientos', 'Movimientos de Cuentas por Pagar', 15000, 2, 1, 'Ixmezo.Winforms.CuentasPorPagar.frmConsultaMovimientosCuentasPorPagar', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (15002, 5, 'cxp_estado_cuenta_general', 'Estado de Cuenta General', 'Estado de Cuenta General de Proveedores', 15000, 2, 2, 'Ixmezo.Winforms.CuentasPorPagar.frmConsultaEstadoCuentaGeneral', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
