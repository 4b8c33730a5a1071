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
