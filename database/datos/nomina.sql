-- Menu of NOMINA (module 18): a new employment contract, the pay rolls of the month and the
-- attendance file of the contracts.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (17050, 18, 'nomina_procesos', 'PROCESOS', 'PROCESOS', 18, 1, 10, '', '', 0, '', '', 'S'),
  (17051, 18, 'nomina_archivo_asistencia', 'Archivo de Asistencia', 'Archivo de Asistencia', 17050, 2, 1, 'Ixmezo.Winforms.Nomina.frmGeneracionArchivoAsistenciaNomina', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (17052, 18, 'nomina_remuneraciones', 'Roles de Pago', 'Roles de Pago', 17050, 2, 2, 'Ixmezo.Winforms.Nomina.frmGeneracionRemuneraciones', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (17053, 18, 'nomina_contrato', 'Contrato de Trabajo', 'Contrato de Trabajo', 17050, 2, 3, 'Ixmezo.Winforms.Nomina.frmEdicionContratoNomina', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR;INT32:0', 'S');
-- The accounting process of the pay roll, left unposted until the company gives it its accounts
-- (CuentaContable_Proceso).
INSERT IGNORE INTO `Proceso` (`ProcesoId`, `ModuloId`, `TipoComprobanteDiarioId`, `DocumentoId`, `Codigo`, `Nombre`, `Contabilizar`, `Visible`, `Notas`) VALUES
  (67, 18, 1, 71, 'nomina_rol_pagos', 'ROL DE PAGOS', 'N', 'S', '');
