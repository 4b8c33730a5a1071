-- Seed rows of the sales module: payment forms (a cash sale and a sale on credit), the processes of
-- the sales documents (Constantes.PROCESOS), not posted to the journal until the company gives them
-- their accounts (CuentaContable_Proceso), and the sales parameters of
-- establishment 1 (VAT rate, discounts per line as percentages, decimals of prices and
-- costs), the payment method types of the tax authority.
INSERT IGNORE INTO `FormaPago` (`FormaPagoId`, `Codigo`, `Nombre`, `Dias`) VALUES
  (1, '01', 'CONTADO', 0), (2, '02', 'CREDITO 30 DIAS', 30);
INSERT IGNORE INTO `Proceso` (`ProcesoId`, `ModuloId`, `TipoComprobanteDiarioId`, `DocumentoId`, `Codigo`, `Nombre`, `Contabilizar`, `Visible`, `Notas`) VALUES
  (1, 2, 1, 6, 'ventas_factura', 'FACTURA DE VENTA', 'N', 'S', ''),
  (45, 2, 1, 5, 'ventas_nota_venta', 'NOTA DE VENTA', 'N', 'S', ''),
  (5, 2, 1, 7, 'ventas_nota_credito', 'NOTA DE CREDITO EN VENTAS', 'N', 'S', ''),
  (50, 2, 1, 55, 'ventas_nota_debito', 'NOTA DE DEBITO EN VENTAS', 'N', 'S', ''),
  (25, 2, 1, 14, 'ventas_proforma', 'PROFORMA', 'N', 'S', '');
UPDATE `Parametro` SET `Porcentaje_Impuesto_Producto` = 15, `Calcular_Descuento_Por_Producto_Venta` = 'S',
  `Tipo_Calculo_Descuento_Producto` = 'PORCENTAJE', `Porcentaje_Maximo_Descuento_Producto_Venta` = 100,
  `Porcentaje_Maximo_Descuento_Factura_Venta` = 100, `Numero_Decimales_Precios` = 2, `Numero_Decimales_Costos` = 4
  WHERE `EstablecimientoId` = 1;
INSERT IGNORE INTO `TipoMetodoPago` (`TipoMetodoPagoId`, `Codigo`, `Nombre`) VALUES
  (1, '01', 'SIN UTILIZACION DEL SISTEMA FINANCIERO'), (2, '16', 'TARJETA DE DEBITO'),
  (3, '19', 'TARJETA DE CREDITO'), (4, '20', 'OTROS CON UTILIZACION DEL SISTEMA FINANCIERO');
