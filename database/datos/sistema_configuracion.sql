-- Seed rows of the company and accounting set-up: the levels of the chart of accounts (digits each
-- level adds to its parent's code), the six level-1 accounts every account hangs from, and the
-- menu groups and options that open the set-up screens.
INSERT INTO `NivelCuentaContable` (`NivelCuentaContableId`, `Nivel`, `Digitos`) VALUES
  (1, 1, 1), (2, 2, 1), (3, 3, 2), (4, 4, 2), (5, 5, 3);
INSERT INTO `CuentaContable` (`CuentaContableId`, `CuentaContablePadreId`, `Codigo`, `CodigoCuentaContable`, `Nombre`, `Nivel`, `Tipo`, `Genero`, `Naturaleza`, `Tercero`, `CentroCosto`) VALUES
  (1, 0, '1', '1', 'ACTIVO', 1, 'Activo', 'Grupo', 'Deudora', 'N', 'N'),
  (2, 0, '2', '2', 'PASIVO', 1, 'Pasivo', 'Grupo', 'Acreedora', 'N', 'N'),
  (3, 0, '3', '3', 'PATRIMONIO', 1, 'Patrimonio', 'Grupo', 'Acreedora', 'N', 'N'),
  (4, 0, '4', '4', 'INGRESOS', 1, 'Ingresos', 'Grupo', 'Acreedora', 'N', 'N'),
  (5, 0, '5', '5', 'COSTOS', 1, 'Costos', 'Grupo', 'Deudora', 'N', 'N'),
  (6, 0, '6', '6', 'GASTOS', 1, 'Gastos', 'Grupo', 'Deudora', 'N', 'N');

-- Menu: group 9001 under CONTABILIDAD (module 9).
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (9001, 9, 'plan_cuentas', 'PLAN DE CUENTAS', 'PLAN DE CUENTAS', 9, 1, 90, '', '', 0, '', '', 'S'),
  (9010, 9, 'plan_cuentas_maestro', 'Plan de Cuentas', 'Plan de Cuentas', 9001, 2, 1, 'Ixmezo.Winforms.Sistema.frmMaestroCuentaContable', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (9011, 9, 'plan_cuentas_niveles', 'Niveles de Plan de Cuentas', 'Niveles de Plan de Cuentas', 9001, 2, 2, 'Ixmezo.Winforms.Sistema.frmEdicionNivelesCuentaContable', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR;INT32:0', 'S'),
  (9012, 9, 'plan_cuentas_masivo', 'Ingreso masivo de Cuentas Contables', 'Ingreso masivo de Cuentas Contables', 9001, 2, 3, 'Ixmezo.Winforms.Sistema.frmIngresoMasivoCuentasContables', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
