-- Seed rows of the receivables module: the menu group 15100 under CUENTAS COBRAR (module 6) with the windows the menu opens.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (15100, 6, 'cxc_consultas', 'CONSULTAS', 'CONSULTAS', 6, 1, 1, '', '', 0, '', '', 'S'),
  (15101, 6, 'cxc_vencimientos', 'Vencimiento Facturas/Débitos', 'Vencimiento de Facturas y Débitos de Clientes', 15100, 2, 1, 'Ixmezo.Winforms.CuentasPorCobrar.frmVencimientoDebitosCuentasPorCobrar', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (15102, 6, 'cxc_comprobantes_emitidos', 'Comprobantes Emitidos', 'Facturas, Débitos y Pagos de Clientes', 15100, 2, 2, 'Ixmezo.Winforms.CuentasPorCobrar.frmConsultaFacturasDebitosPagosCuentasPorCobrar', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (15103, 6, 'cxc_relacionar_nota_credito', 'Relacionar Nota de Crédito', 'Relacionar Nota de Crédito con Facturas', 15100, 2, 3, 'Ixmezo.Winforms.CuentasPorCobrar.frmRelacionarNotaCredito', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
