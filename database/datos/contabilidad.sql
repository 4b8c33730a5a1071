-- Accounting, cash and bank: the journal voucher types, the processes whose vouchers these modules
-- write (Constantes.PROCESOS), the numbering of each voucher type at the seeded emission point in the
-- fiscal year of the creation date, and the payment methods (Constantes.METODOS_PAGO) with the
-- vouchers that offer them. Catalogues that other modules read too are inserted only when missing.
INSERT IGNORE INTO `TipoComprobanteDiario` (`TipoComprobanteDiarioId`, `Codigo`, `Nombre`, `Notas`, `Numero`, `Tipo`) VALUES
  (1, '001', 'COMPROBANTE DE DIARIO', '', 0, 'DIARIO'),
  (2, '002', 'COMPROBANTE DE INGRESO', '', 0, 'INGRESO'),
  (3, '003', 'COMPROBANTE DE EGRESO', '', 0, 'EGRESO');

INSERT IGNORE INTO `Proceso` (`ProcesoId`, `ModuloId`, `TipoComprobanteDiarioId`, `DocumentoId`, `Codigo`, `Nombre`, `Contabilizar`, `Visible`, `Notas`) VALUES
  (11, 8, 1, 40, 'libro_banco_deposito', 'DEPOSITO BANCARIO', 'N', 'S', ''),
  (12, 8, 1, 37, 'libro_banco_retiro', 'RETIRO BANCARIO', 'N', 'S', ''),
  (18, 9, 1, 36, 'contabilidad_comprobante_diario', 'COMPROBANTE DE DIARIO', 'S', 'S', ''),
  (29, 3, 2, 25, 'contabilidad_comprobante_ingreso', 'COMPROBANTE DE INGRESO', 'S', 'S', ''),
  (37, 3, 3, 35, 'contabilidad_comprobante_egreso', 'COMPROBANTE DE EGRESO', 'S', 'S', '');

INSERT INTO `NumeracionTipoComprobanteDiario` (`EjercicioContable`, `PuntoEmisionId`, `TipoComprobanteDiarioId`, `Serie`, `Numero`)
  SELECT YEAR(CURDATE()), 1, `TipoComprobanteDiarioId`, '001001', 0 FROM `TipoComprobanteDiario`;

INSERT IGNORE INTO `MetodoPago` (`MetodoPagoId`, `CuentaContableId`, `Codigo`, `CodigoATS`, `Nombre`, `Notas`, `Tipo`, `ComprobanteIngreso`, `ComprobanteEgreso`, `Venta`, `SistemaFinanciero`, `Indice`) VALUES
  (1, 0, '001', '01', 'EFECTIVO', '', 'efectivo', 'S', 'S', 'S', 'N', 1),
  (2, 0, '002', '20', 'CHEQUE', '', 'cheque', 'S', 'S', 'S', 'S', 2),
  (3, 0, '003', '20', 'DEPOSITO', '', 'deposito', 'S', 'N', 'S', 'S', 3),
  (4, 0, '004', '19', 'TARJETA DE CREDITO', '', 'tarjeta_credito', 'S', 'S', 'S', 'S', 4),
  (5, 0, '005', '20', 'NOTA DE CREDITO BANCARIA', '', 'nota_credito', 'S', 'N', 'N', 'S', 5),
  (6, 0, '006', '01', 'RETENCION IVA', '', 'retencion_iva', 'S', 'N', 'S', 'N', 6),
  (7, 0, '007', '01', 'RETENCION RENTA', '', 'retencion_renta', 'S', 'N', 'S', 'N', 7),
  (8, 0, '008', '20', 'NOTA DE DEBITO BANCARIA', '', 'nota_debito', 'N', 'S', 'N', 'S', 8),
  (9, 0, '009', '20', 'GIRO', '', 'giro', 'S', 'N', 'S', 'S', 9),
  (10, 0, '010', '01', 'CRUCE DE CUENTAS', '', 'cruce_cuentas', 'S', 'S', 'S', 'N', 10),
  (11, 0, '011', '17', 'DINERO ELECTRONICO', '', 'dinero_electronico', 'S', 'N', 'S', 'S', 11);

-- The notes and coins a cash closing counts.
INSERT IGNORE INTO `ValorFisico` (`ValorFisicoId`, `Codigo`, `Nombre`, `Monto`, `Denominacion`) VALUES
  (1, '01', 'BILLETE 100', 100, 100), (2, '02', 'BILLETE 50', 50, 50), (3, '03', 'BILLETE 20', 20, 20), (4, '04', 'BILLETE 10', 10, 10),
  (5, '05', 'BILLETE 5', 5, 5), (6, '06', 'BILLETE 1', 1, 1), (7, '07', 'MONEDA 1', 1, 1), (8, '08', 'MONEDA 0.50', 0.50, 0.50),
  (9, '09', 'MONEDA 0.25', 0.25, 0.25), (10, '10', 'MONEDA 0.10', 0.10, 0.10), (11, '11', 'MONEDA 0.05', 0.05, 0.05), (12, '12', 'MONEDA 0.01', 0.01, 0.01);

-- The menu options of the accounting, cash and bank screens: a group under each module and its options.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (14900, 9, 'contabilidad_estados', 'ESTADOS Y SALDOS', 'ESTADOS Y SALDOS', 9, 1, 2, '', '', 0, '', '', 'S'),
  (14901, 9, 'contabilidad_balance_acumulado', 'Balance general acumulado', 'Balance general acumulado', 14900, 2, 1, 'Ixmezo.Winforms.Contabilidad.frmConsultaBalanceGeneralAcumulado', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (14902, 9, 'contabilidad_resultados_acumulado', 'Estado de resultados acumulado', 'Estado de resultados acumulado', 14900, 2, 2, 'Ixmezo.Winforms.Contabilidad.frmConsultaEstadoResultadosAcumulado', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (14903, 9, 'contabilidad_movimientos_rango', 'Movimientos de cuentas por rango de códigos', 'Movimientos de cuentas por rango de códigos', 14900, 2, 3, 'Ixmezo.Winforms.Contabilidad.frmReporteMovimientosCuentaPorRangoCodigoLista6', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (14904, 9, 'contabilidad_saldos_iniciales', 'Saldos iniciales de cuentas contables', 'Saldos iniciales de cuentas contables', 14900, 2, 4, 'Ixmezo.Winforms.Contabilidad.frmSaldosInicialesCuentasContables', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (14300, 3, 'libro_caja_cierres', 'CIERRES DE CAJA', 'CIERRES DE CAJA', 3, 1, 2, '', '', 0, '', '', 'S'),
  (14301, 3, 'libro_caja_cierres_consultar', 'Consultar cierres de caja', 'Consultar cierres de caja', 14300, 2, 1, 'Ixmezo.Winforms.Caja.frmConsultaComprobantesCierreCaja', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (14800, 8, 'libro_banco_movimientos', 'MOVIMIENTOS BANCARIOS', 'MOVIMIENTOS BANCARIOS', 8, 1, 1, '', '', 0, '', '', 'S'),
  (14801, 8, 'libro_banco_deposito', 'Depósito', 'Depósito', 14800, 2, 1, 'Ixmezo.Winforms.Banco.frmEdicionDeposito', 'IxmezoWinforms.dll', 0, 'FRM', 'MODO:AGREGAR;INT32:0', 'S'),
  (14802, 8, 'libro_banco_retiro', 'Retiro', 'Retiro', 14800, 2, 2, 'Ixmezo.Winforms.Banco.frmEdicionRetiro', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR;INT32:0', 'S'),
  (14910, 9, 'contabilidad_comprobantes', 'COMPROBANTES', 'COMPROBANTES', 9, 1, 1, '', '', 0, '', '', 'S'),
  (14911, 9, 'contabilidad_comprobante_diario', 'Comprobante de diario', 'Comprobante de diario', 14910, 2, 1, 'Ixmezo.Winforms.Contabilidad.frmEdicionComprobanteDiario', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (14912, 9, 'contabilidad_comprobantes_emitidos', 'Comprobantes emitidos', 'Comprobantes emitidos', 14910, 2, 2, 'Ixmezo.Winforms.Contabilidad.frmConsultaComprobantesContabilidad', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (14913, 9, 'contabilidad_mayorizar', 'Mayorizar comprobantes', 'Mayorizar comprobantes', 14910, 2, 3, 'Ixmezo.Winforms.Contabilidad.frmMayorizarComprobantesContabilidad', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (14200, 3, 'libro_caja_comprobantes', 'COMPROBANTES DE CAJA', 'COMPROBANTES DE CAJA', 3, 1, 1, '', '', 0, '', '', 'S'),
  (14201, 3, 'libro_caja_ingreso', 'Comprobante de ingreso', 'Comprobante de ingreso', 14200, 2, 1, 'Ixmezo.Winforms.Contabilidad.frmEdicionComprobanteIngresoCaja_MultipleDebitos', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR;BOOL:true', 'S'),
  (14202, 3, 'libro_caja_egreso', 'Comprobante de egreso', 'Comprobante de egreso', 14200, 2, 2, 'Ixmezo.Winforms.Contabilidad.frmEdicionComprobanteEgresoCaja_MultipleDebitos', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR;BOOL:true', 'S');
