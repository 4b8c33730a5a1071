-- The report catalogue that frmVisorReportes lists for each module: the parameter controls,
-- the reports with their procedure and layout, the controls each report asks for, and a
-- REPORTES group with its option in the menu of every module that has reports.
INSERT INTO `TipoParametroProcedimientoReporte` (`TipoParametroProcedimientoReporteId`, `Nombre`, `Control`, `ArchivoControl`, `ParametrosControl`) VALUES (1, 'Fecha', 'Ixmezo.Reportes.Controles.Fecha', 'IxmezoReportes.dll', '');
INSERT INTO `TipoParametroProcedimientoReporte` (`TipoParametroProcedimientoReporteId`, `Nombre`, `Control`, `ArchivoControl`, `ParametrosControl`) VALUES (2, 'Establecimiento', 'Ixmezo.Reportes.Controles.Variable', 'IxmezoReportes.dll', 'STRING=@EstablecimientoId');
INSERT INTO `TipoParametroProcedimientoReporte` (`TipoParametroProcedimientoReporteId`, `Nombre`, `Control`, `ArchivoControl`, `ParametrosControl`) VALUES (3, 'Cliente', 'Ixmezo.Reportes.Controles.Opcion', 'IxmezoReportes.dll', 'STRING=SELECT TerceroId, Nombre FROM Tercero WHERE Cliente IN (''S'') ORDER BY Nombre;STRING=Nombre;STRING=TerceroId');
INSERT INTO `TipoParametroProcedimientoReporte` (`TipoParametroProcedimientoReporteId`, `Nombre`, `Control`, `ArchivoControl`, `ParametrosControl`) VALUES (4, 'Proveedor', 'Ixmezo.Reportes.Controles.Opcion', 'IxmezoReportes.dll', 'STRING=SELECT TerceroId, Nombre FROM Tercero WHERE Proveedor IN (''S'') ORDER BY Nombre;STRING=Nombre;STRING=TerceroId');
INSERT INTO `Reporte` (`ReporteId`, `ModuloId`, `Codigo`, `Nombre`, `NombreArchivo`, `NombreProcedimiento`, `DataSet`, `Activo`, `Origen`) VALUES (1, 6, 'cxc_balance', 'Balance de clientes', 'Reportes\\Cuentas Por Cobrar\\rptCuentasPorCobrarBalancePorFecha.rdlc', 'repCuentasPorCobrarBalancePorFecha', 'DataSet', 'S', 'ARCHIVO');
INSERT INTO `TipoParametroProcedimientoReporte_Reporte` (`TipoParametroProcedimientoReporteId`, `ReporteId`, `TituloControl`) VALUES (2, 1, 'Establecimiento:');
INSERT INTO `TipoParametroProcedimientoReporte_Reporte` (`TipoParametroProcedimientoReporteId`, `ReporteId`, `TituloControl`) VALUES (1, 1, 'Fecha:');
INSERT INTO `Menu` (`ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Activo`)
  SELECT m.`ModuloId`, CONCAT(m.`Codigo`, '_reportes'), 'REPORTES', 'REPORTES', m.`MenuId`, 1, 99, 'S' FROM `Menu` m
  WHERE m.`Nivel` = 0 AND m.`ModuloId` IN (SELECT `ModuloId` FROM `Reporte`);
INSERT INTO `Menu` (`ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `Parametros`, `Activo`)
  SELECT g.`ModuloId`, CONCAT(g.`Codigo`, '_visor'), 'REPORTES', 'REPORTES', g.`MenuId`, 2, 1, 'Ixmezo.Reportes.frmVisorReportes', 'IxmezoReportes.dll', 1, CONCAT('INT32:', g.`ModuloId`), 'S' FROM `Menu` g
  WHERE g.`Nivel` = 1 AND g.`Codigo` LIKE '%\_reportes';
