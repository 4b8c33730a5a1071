-- Seed rows of the sales module: payment forms (a cash sale and a sale on credit), the processes of
-- the sales documents (Constantes.PROCESOS) with the accounts and rules of their journal entries
-- (receivable, VAT, sales and returns under the level-1 accounts), and the sales parameters of
-- establishment 1 (VAT rate, discounts per line as percentages, decimals of prices and
-- costs).
INSERT IGNORE INTO `FormaPago` (`FormaPagoId`, `Codigo`, `Nombre`, `Dias`) VALUES
  (1, '01', 'CONTADO', 0), (2, '02', 'CREDITO 30 DIAS', 30);
INSERT IGNORE INTO `Proceso` (`ProcesoId`, `ModuloId`, `TipoComprobanteDiarioId`, `DocumentoId`, `Codigo`, `Nombre`, `Contabilizar`, `Visible`, `Notas`) VALUES
  (1, 2, 1, 6, 'ventas_factura', 'FACTURA DE VENTA', 'S', 'S', ''),
  (45, 2, 1, 5, 'ventas_nota_venta', 'NOTA DE VENTA', 'S', 'S', ''),
  (5, 2, 1, 7, 'ventas_nota_credito', 'NOTA DE CREDITO EN VENTAS', 'S', 'S', ''),
  (50, 2, 1, 55, 'ventas_nota_debito', 'NOTA DE DEBITO EN VENTAS', 'S', 'S', ''),
  (25, 2, 1, 14, 'ventas_proforma', 'PROFORMA', 'N', 'S', '');
INSERT IGNORE INTO `CuentaContable` (`CuentaContableId`, `CuentaContablePadreId`, `Codigo`, `CodigoCuentaContable`, `Nombre`, `Nivel`, `Tipo`, `Genero`, `Naturaleza`, `Tercero`, `CentroCosto`) VALUES
  (9101, 1, '1901', '1901', 'CLIENTES', 2, 'Activo', 'Detalle', 'Deudora', 'S', 'N'),
  (9102, 2, '2901', '2901', 'IVA EN VENTAS', 2, 'Pasivo', 'Detalle', 'Acreedora', 'N', 'N'),
  (9103, 4, '4901', '4901', 'VENTAS', 2, 'Ingresos', 'Detalle', 'Acreedora', 'N', 'N'),
  (9104, 4, '4902', '4902', 'DEVOLUCIONES EN VENTAS', 2, 'Ingresos', 'Detalle', 'Deudora', 'N', 'N');
INSERT INTO `CuentaContable_Proceso` (`CuentaContableId`, `ProcesoId`, `CampoValor`, `Descripcion`, `Debito`, `Credito`, `Tabla`, `CampoId`, `Personalizada`, `Orden`, `Contabilizar`) VALUES
  (9101, 1, 'Total', 'CLIENTES', 1, 0, 'Venta', 'VentaId', 'N', 1, 1),
  (9103, 1, 'Subtotal', 'VENTAS', 0, 1, 'Venta', 'VentaId', 'N', 2, 1),
  (9102, 1, 'IVA', 'IVA EN VENTAS', 0, 1, 'Venta', 'VentaId', 'N', 3, 1),
  (9101, 45, 'Total', 'CLIENTES', 1, 0, 'Venta', 'VentaId', 'N', 1, 1),
  (9103, 45, 'Subtotal', 'VENTAS', 0, 1, 'Venta', 'VentaId', 'N', 2, 1),
  (9102, 45, 'IVA', 'IVA EN VENTAS', 0, 1, 'Venta', 'VentaId', 'N', 3, 1),
  (9104, 5, 'Subtotal', 'DEVOLUCIONES EN VENTAS', 1, 0, 'NotaCreditoVenta', 'NotaCreditoVentaId', 'N', 1, 1),
  (9102, 5, 'IVA', 'IVA EN VENTAS', 1, 0, 'NotaCreditoVenta', 'NotaCreditoVentaId', 'N', 2, 1),
  (9101, 5, 'Total', 'CLIENTES', 0, 1, 'NotaCreditoVenta', 'NotaCreditoVentaId', 'N', 3, 1),
  (9101, 50, 'Total', 'CLIENTES', 1, 0, 'NotaDebitoVenta', 'NotaDebitoVentaId', 'N', 1, 1),
  (9103, 50, 'Subtotal', 'VENTAS', 0, 1, 'NotaDebitoVenta', 'NotaDebitoVentaId', 'N', 2, 1),
  (9102, 50, 'IVA', 'IVA EN VENTAS', 0, 1, 'NotaDebitoVenta', 'NotaDebitoVentaId', 'N', 3, 1);
UPDATE `Parametro` SET `Porcentaje_Impuesto_Producto` = 15, `Calcular_Descuento_Por_Producto_Venta` = 'S',
  `Tipo_Calculo_Descuento_Producto` = 'PORCENTAJE', `Porcentaje_Maximo_Descuento_Producto_Venta` = 100,
  `Porcentaje_Maximo_Descuento_Factura_Venta` = 100, `Numero_Decimales_Precios` = 2, `Numero_Decimales_Costos` = 4
  WHERE `EstablecimientoId` = 1;
