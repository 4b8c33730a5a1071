-- Seed rows of the payables module: the menu group 15000 under CUENTAS PAGAR (module 5) with the windows the menu opens.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (15000, 5, 'cxp_consultas', 'CONSULTAS', 'CONSULTAS', 5, 1, 1, '', '', 0, '', '', 'S'),
  (15001, 5, 'cxp_movimientos', 'Movimientos', 'Movimientos de Cuentas por Pagar', 15000, 2, 1, 'Ixmezo.Winforms.CuentasPorPagar.frmConsultaMovimientosCuentasPorPagar', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (15002, 5, 'cxp_estado_cuenta_general', 'Estado de Cuenta General', 'Estado de Cuenta General de Proveedores', 15000, 2, 2, 'Ixmezo.Winforms.CuentasPorPagar.frmConsultaEstadoCuentaGeneral', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (15003, 5, 'cxp_comprobantes_emitidos', 'Comprobantes Emitidos', 'Comprobantes Emitidos', 15000, 2, 3, 'Ixmezo.Winforms.CuentasPorPagar.frmConsultaComprobantesCuentasPorPagar', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (15004, 5, 'cxp_balance_fecha', 'Balance a Fecha', 'Balance de Cuentas por Pagar a una Fecha', 15000, 2, 4, 'Ixmezo.Winforms.CuentasPorPagar.frmBalanceCuentaCuentasPorPagar', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (15005, 5, 'cxp_estado_cuenta_proveedor', 'Estado de Cuenta por Proveedor', 'Estado de Cuenta por Proveedor', 15000, 2, 5, 'Ixmezo.Winforms.CuentasPorPagar.frmEstadoCuentaCuentasPorPagarPorTercero', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (15006, 5, 'cxp_facturas_pagos', 'Facturas, Débitos y Pagos', 'Facturas, Débitos y Pagos de un Proveedor', 15000, 2, 6, 'Ixmezo.Winforms.CuentasPorPagar.frmConsultaFacturasDebitosPagosCuentasPorPagar', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
