-- Seed rows of the sales module: payment forms (a cash sale and a sale on credit), the payment
-- methods a sale is paid with (the ids the payment screen of a sale names) and the sales
-- parameters of establishment 1 (VAT rate, discounts per line as percentages, decimals of prices and
-- costs).
INSERT IGNORE INTO `FormaPago` (`FormaPagoId`, `Codigo`, `Nombre`, `Dias`) VALUES
  (1, '01', 'CONTADO', 0), (2, '02', 'CREDITO 30 DIAS', 30);
INSERT IGNORE INTO `MetodoPago` (`MetodoPagoId`, `Codigo`, `CodigoATS`, `Nombre`, `Tipo`, `ComprobanteIngreso`, `Venta`) VALUES
  (1, 'EF', '01', 'EFECTIVO', 'EFECTIVO', 'S', 'S'),
  (2, 'CH', '20', 'CHEQUE', 'CHEQUE', 'S', 'S'),
  (3, 'DP', '20', 'DEPOSITO', 'DEPOSITO', 'S', 'S'),
  (4, 'TC', '19', 'TARJETA DE CREDITO', 'TARJETA', 'S', 'S'),
  (6, 'RI', '', 'RETENCION IVA', 'RETENCION', 'S', 'S'),
  (7, 'RR', '', 'RETENCION RENTA', 'RETENCION', 'S', 'S'),
  (9, 'TR', '20', 'TRANSFERENCIA', 'GIRO', 'S', 'S');
UPDATE `Parametro` SET `Porcentaje_Impuesto_Producto` = 15, `Calcular_Descuento_Por_Producto_Venta` = 'S',
  `Tipo_Calculo_Descuento_Producto` = 'PORCENTAJE', `Porcentaje_Maximo_Descuento_Producto_Venta` = 100,
  `Porcentaje_Maximo_Descuento_Factura_Venta` = 100, `Numero_Decimales_Precios` = 2, `Numero_Decimales_Costos` = 4
  WHERE `EstablecimientoId` = 1;
