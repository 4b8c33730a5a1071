-- Menu of NOMINA (module 18): the attendance file of the contracts.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (17050, 18, 'nomina_procesos', 'PROCESOS', 'PROCESOS', 18, 1, 10, '', '', 0, '', '', 'S'),
  (17051, 18, 'nomina_archivo_asistencia', 'Archivo de Asistencia', 'Archivo de Asistencia', 17050, 2, 1, 'Ixmezo.Winforms.Nomina.frmGeneracionArchivoAsistenciaNomina', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
