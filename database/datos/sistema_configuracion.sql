-- Seed rows of the company and accounting set-up: the company's country, a bank for the bank accounts, an export
-- type and regime for the export data of a sale, the levels of the chart of accounts (digits each
-- level adds to its parent's code; the accounts themselves come from the bulk load), the lines of
-- the financial statements (ERI, ESF, EFE, ECP, cash flow) with their formulas, each line's account
-- chosen in its screen, and the menu groups and options that open the set-up screens.
INSERT INTO `Banco` (`BancoId`, `Codigo`, `Nombre`) VALUES (9000, '900', 'BANCO GENERAL');
INSERT IGNORE INTO `Pais` (`PaisId`, `Codigo`, `Nombre`, `CodigoSRI`, `Iso2`, `Iso3`, `Nacionalidad`, `ParaisoFiscal`) VALUES (1, '593', 'ECUADOR', '593', 'EC', 'ECU', 'ECUATORIANA', 'N');
UPDATE `Empresa` SET `PaisId` = 1 WHERE `EmpresaId` = 1;
INSERT IGNORE INTO `TipoExportacion` (`TipoExportacionId`, `Codigo`, `Nombre`) VALUES (1, '01', 'CON REFRENDO');
INSERT IGNORE INTO `RegimenExportacion` (`RegimenExportacionId`, `Codigo`, `Nombre`) VALUES (1, '40', 'EXPORTACION DEFINITIVA');
INSERT INTO `NivelCuentaContable` (`NivelCuentaContableId`, `Nivel`, `Digitos`) VALUES
  (1, 1, 1), (2, 2, 3), (3, 3, 2), (4, 4, 2), (5, 5, 3);
INSERT INTO `Eri` (`EriId`, `Codigo`, `Nombre`, `CuentaContableId`, `Formula`) VALUES
  (1, '401', 'INGRESOS DE ACTIVIDADES ORDINARIAS', 0, ''), (2, '501', 'COSTO DE VENTAS Y PRODUCCION', 0, ''),
  (3, '502', 'GANANCIA BRUTA', 0, '401-501'), (4, '503', 'GASTOS', 0, ''),
  (5, '600', 'GANANCIA (PERDIDA) ANTES DE IMPUESTOS', 0, '502-503');
INSERT INTO `Esf` (`EsfId`, `Codigo`, `Nombre`, `CuentaContableId`, `Formula`) VALUES
  (1, '101', 'ACTIVO', 0, ''), (2, '201', 'PASIVO', 0, ''), (3, '301', 'PATRIMONIO NETO', 0, ''),
  (4, '399', 'TOTAL PASIVO Y PATRIMONIO', 0, '201+301');
INSERT INTO `Efe` (`EfeId`, `Codigo`, `Nombre`, `Formula`) VALUES (1, '96', 'GANANCIA (PERDIDA) ANTES DE IMPUESTOS', '600');
INSERT INTO `Ecp` (`EcpId`, `CodigoX`, `CodigoY`, `Nombre`, `Formula`) VALUES (1, '301', '99', 'CAPITAL SOCIAL AL FINAL DEL PERIODO', '');
INSERT INTO `CuentaFlujoEfectivo` (`CuentaFlujoEfectivoId`, `Codigo`, `Nombre`, `Tipo`, `CuentaContableId`, `Formula`) VALUES
  (1, '01', 'EFECTIVO Y EQUIVALENTES AL EFECTIVO', 'ACTIVO', 0, '');

-- Menu: group 9000 under PANEL CONTROL (module 4), group 9001 under CONTABILIDAD (module 9).
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (9000, 4, 'configuracion', 'CONFIGURACION', 'CONFIGURACION', 4, 1, 90, '', '', 0, '', '', 'S'),
  (9020, 4, 'cuentas_corrientes', 'Cuentas Corrientes', 'Cuentas Corrientes', 9000, 2, 1, 'Ixmezo.Winforms.Sistema.frmMaestroCuentasCorrientes', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (9021, 4, 'establecimientos', 'Establecimientos', 'Establecimientos', 9000, 2, 2, 'Ixmezo.Winforms.Sistema.frmMaestroEstablecimiento', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (9022, 4, 'puntos_emision', 'Puntos de Emision', 'Puntos de Emision', 9000, 2, 3, 'Ixmezo.Winforms.Sistema.frmMaestroPuntoEmision', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (9023, 4, 'tarjetas_credito', 'Tarjetas de Credito', 'Tarjetas de Credito', 9000, 2, 4, 'Ixmezo.Winforms.Sistema.frmMaestroTarjetasCredito', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (9025, 4, 'datos_exportacion', 'Datos Adicionales de Exportacion', 'Datos Adicionales de Exportacion', 9000, 2, 6, 'Ixmezo.Winforms.Sistema.frmEdicionDatosAdicionalesExportacion', 'IxmezoWinforms.dll', 0, 'FRM', '', 'S'),
  (9024, 4, 'imagen_formato_factura', 'Imagen del Formato de Factura', 'Imagen del Formato de Factura', 9000, 2, 5, 'Ixmezo.Winforms.Sistema.frmEdicionImagenDetalleFormatoDocumento', 'IxmezoWinforms.dll', 0, 'FRM', 'MODO:AGREGAR;INT32:6;INT32:2', 'S'),
  (9026, 4, 'numero_referencia', 'Numero de Referencia de Documentos', 'Numero de Referencia de Documentos', 9000, 2, 7, 'Ixmezo.Winforms.Sistema.frmEdicionNumeroReferenciaDocumentos', 'IxmezoWinforms.dll', 0, 'FRM', '', 'S'),
  (9027, 4, 'fecha_documento_inventario', 'Fecha de Documentos en Inventario', 'Fecha de Documentos en Inventario', 9000, 2, 8, 'Ixmezo.Winforms.Sistema.frmEdicionFechaDocumentoInventario', 'IxmezoWinforms.dll', 0, 'FRM', '', 'S'),
  (9001, 9, 'plan_cuentas', 'PLAN DE CUENTAS', 'PLAN DE CUENTAS', 9, 1, 90, '', '', 0, '', '', 'S'),
  (9010, 9, 'plan_cuentas_maestro', 'Plan de Cuentas', 'Plan de Cuentas', 9001, 2, 1, 'Ixmezo.Winforms.Sistema.frmMaestroCuentaContable', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (9011, 9, 'plan_cuentas_niveles', 'Niveles de Plan de Cuentas', 'Niveles de Plan de Cuentas', 9001, 2, 2, 'Ixmezo.Winforms.Sistema.frmEdicionNivelesCuentaContable', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR;INT32:0', 'S'),
  (9012, 9, 'plan_cuentas_masivo', 'Ingreso masivo de Cuentas Contables', 'Ingreso masivo de Cuentas Contables', 9001, 2, 3, 'Ixmezo.Winforms.Sistema.frmIngresoMasivoCuentasContables', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (9013, 9, 'ejercicios_contables', 'Ejercicios Contables', 'Ejercicios Contables', 9001, 2, 4, 'Ixmezo.Winforms.Sistema.frmMaestroEjerciciosContables', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (9014, 9, 'cuentas_enlace', 'Cuentas de Enlace', 'Cuentas de Enlace', 9001, 2, 5, 'Ixmezo.Winforms.Sistema.frmEdicionCuentasEnlace', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
