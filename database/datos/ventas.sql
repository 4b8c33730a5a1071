-- Seed rows of the sales module: payment forms (a cash sale and a sale on credit), the processes of
-- the sales documents (Constantes.PROCESOS), not posted to the journal until the company gives them
-- their accounts (CuentaContable_Proceso), and the sales parameters of
-- establishment 1 (VAT rate, discounts per line as percentages, decimals of prices and
-- costs), the payment method types of the tax authority, a type of income from abroad, and the menu options of the sales screens.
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
INSERT IGNORE INTO `TipoIngresoExterior` (`TipoIngresoExteriorId`, `Codigo`, `Nombre`) VALUES (1, '01', 'INGRESO DEL EXTERIOR');
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (12000, 2, 'ventas_documentos', 'DOCUMENTOS', 'DOCUMENTOS', 2, 1, 1, '', '', 0, '', '', 'S'),
  (12010, 2, 'ventas_anular_factura', 'Anular Factura', 'Anular Factura', 12000, 2, 10, 'Ixmezo.Winforms.Ventas.frmAnulacionVenta', 'IxmezoWinforms.dll', 0, 'FRM', 'INT32:6', 'S'),
  (12011, 2, 'ventas_anular_nota_venta', 'Anular Nota de Venta', 'Anular Nota de Venta', 12000, 2, 11, 'Ixmezo.Winforms.Ventas.frmAnulacionVenta', 'IxmezoWinforms.dll', 0, 'FRM', 'INT32:5', 'S'),
  (12012, 2, 'ventas_anular_nota_debito', 'Anular Nota de Débito', 'Anular Nota de Débito', 12000, 2, 12, 'Ixmezo.Winforms.Ventas.frmAnulacionVenta', 'IxmezoWinforms.dll', 0, 'FRM', 'INT32:55', 'S'),
  (12014, 2, 'ventas_nota_debito_inventario', 'Nota de Débito de Inventario', 'Nota de Débito de Inventario', 12000, 2, 14, 'Ixmezo.Winforms.Ventas.frmEdicionNotaDebitoVentaInventario', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (12015, 2, 'ventas_nota_debito', 'Nota de Débito', 'Nota de Débito', 12000, 2, 15, 'Ixmezo.Winforms.Ventas.frmEdicionNotaDebitoVenta', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (12016, 2, 'ventas_nota_credito', 'Nota de Crédito', 'Nota de Crédito', 12000, 2, 16, 'Ixmezo.Winforms.CS.Ventas.frmEdicionNotaCreditoVentaInventario', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (12017, 2, 'ventas_nota_credito_valores', 'Nota de Crédito por Valores', 'Nota de Crédito por Valores', 12000, 2, 17, 'Ixmezo.Winforms.Ventas.frmEdicionNotaCreditoVenta', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (12018, 2, 'ventas_nota_credito_liquidacion', 'Nota de Crédito de Liquidación', 'Nota de Crédito de Liquidación', 12000, 2, 18, 'Ixmezo.Winforms.Ventas.frmEdicionNotaCreditoVentaLiquidacion', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (12019, 2, 'ventas_nota_credito_inventario', 'Nota de Crédito de Inventario', 'Nota de Crédito de Inventario', 12000, 2, 19, 'Ixmezo.Winforms.Ventas.frmEdicionNotaCreditoVentaInventario', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (12013, 2, 'ventas_nota_credito_liquidacion_inventario', 'Nota de Crédito de Liquidación con Inventario', 'Nota de Crédito de Liquidación con Inventario', 12000, 2, 13, 'Ixmezo.Winforms.Ventas.frmEdicionNotaCreditoVentaInventarioLiquidacion', 'IxmezoWinforms.dll', 1, 'FRM', 'MODO:AGREGAR', 'S'),
  (12020, 2, 'ventas_restaurar_factura', 'Restaurar Factura', 'Restaurar Factura', 12000, 2, 20, 'Ixmezo.Winforms.Ventas.frmRestauracionVenta', 'IxmezoWinforms.dll', 0, 'FRM', 'INT32:6', 'S'),
  (12021, 2, 'ventas_restaurar_nota_venta', 'Restaurar Nota de Venta', 'Restaurar Nota de Venta', 12000, 2, 21, 'Ixmezo.Winforms.Ventas.frmRestauracionVenta', 'IxmezoWinforms.dll', 0, 'FRM', 'INT32:5', 'S'),
  (12030, 2, 'ventas_turnos', 'Turnos de Venta', 'Turnos de Venta', 12000, 2, 30, 'Ixmezo.Winforms.Ventas.frmConsultaTurnosVenta', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (12040, 2, 'ventas_importar', 'Importar Ventas', 'Importar Ventas', 12000, 2, 40, 'Ixmezo.Winforms.Ventas.frmImportacionVentasMigracion', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (12050, 2, 'ventas_factura_reembolso', 'Factura de Reembolso', 'Factura de Reembolso', 12000, 2, 50, 'Ixmezo.Winforms.Ventas.frmEdicionVentaReembolso', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:6;MODO:AGREGAR', 'S'),
  (12051, 2, 'ventas_factura_exterior', 'Factura al Exterior', 'Factura al Exterior', 12000, 2, 51, 'Ixmezo.Winforms.Ventas.frmEdicionVentaExterior', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:6;MODO:AGREGAR', 'S'),
  (12052, 2, 'ventas_factura_lite', 'Factura Ligera', 'Factura Ligera', 12000, 2, 52, 'Ixmezo.Winforms.Ventas.frmEdicionVenta_Lite', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:6;MODO:AGREGAR', 'S'),
  (12053, 2, 'ventas_factura_remota', 'Factura Remota', 'Factura Remota', 12000, 2, 53, 'Ixmezo.Winforms.Ventas.frmEdicionVenta_Remoto', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:6;MODO:AGREGAR', 'S'),
  (12054, 2, 'ventas_factura_restaurante', 'Factura de Restaurante', 'Factura de Restaurante', 12000, 2, 54, 'Ixmezo.Winforms.Ventas.frmEdicionVentaRestaurante', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:6;MODO:AGREGAR', 'S'),
  (12055, 2, 'ventas_factura_multimedia', 'Factura Multimedia', 'Factura Multimedia', 12000, 2, 55, 'Ixmezo.Winforms.Ventas.frmEdicionVentaMultimedia', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:6;MODO:AGREGAR', 'S'),
  (12056, 2, 'ventas_factura_exportacion', 'Factura de Exportación', 'Factura de Exportación', 12000, 2, 56, 'Ixmezo.Winforms.Ventas.frmEdicionVentaExportacion', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:6;MODO:AGREGAR', 'S'),
  (12057, 2, 'ventas_factura_exportacion_banano', 'Factura de Exportación de Banano', 'Factura de Exportación de Banano', 12000, 2, 57, 'Ixmezo.Winforms.Ventas.frmEdicionVentaExportacionBanano', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:6;MODO:AGREGAR', 'S');
-- The shipping data an export sale chooses from (its screens have no catalogue of their own): the Incoterms, the
-- cities of the Incoterm's place, the country's ports of shipment and the ports of destination of its main markets.
INSERT IGNORE INTO `IncoTerm` (`IncoTermId`, `Codigo`, `Nombre`) VALUES
  (1, 'EXW', 'EN FABRICA'), (2, 'FCA', 'FRANCO TRANSPORTISTA'), (3, 'CPT', 'TRANSPORTE PAGADO HASTA'),
  (4, 'CIP', 'TRANSPORTE Y SEGURO PAGADOS HASTA'), (5, 'DAP', 'ENTREGADA EN LUGAR'), (6, 'DPU', 'ENTREGADA EN LUGAR DESCARGADA'),
  (7, 'DDP', 'ENTREGADA DERECHOS PAGADOS'), (8, 'FAS', 'FRANCO AL COSTADO DEL BUQUE'), (9, 'FOB', 'FRANCO A BORDO'),
  (10, 'CFR', 'COSTO Y FLETE'), (11, 'CIF', 'COSTO, SEGURO Y FLETE');
INSERT IGNORE INTO `Pais` (`PaisId`, `Codigo`, `Nombre`, `CodigoSRI`, `Iso2`, `Iso3`, `Nacionalidad`, `ParaisoFiscal`) VALUES
  (2, '31', 'PAISES BAJOS', '', 'NL', 'NLD', 'NEERLANDESA', 'N'), (3, '32', 'BELGICA', '', 'BE', 'BEL', 'BELGA', 'N'),
  (4, '49', 'ALEMANIA', '', 'DE', 'DEU', 'ALEMANA', 'N'), (5, '7', 'RUSIA', '', 'RU', 'RUS', 'RUSA', 'N'),
  (6, '1', 'ESTADOS UNIDOS', '', 'US', 'USA', 'ESTADOUNIDENSE', 'N');
INSERT IGNORE INTO `Ciudad` (`CiudadId`, `PaisId`, `Codigo`, `Nombre`) VALUES
  (1, 1, '001', 'GUAYAQUIL'), (2, 1, '002', 'MACHALA'), (3, 1, '003', 'MANTA'), (4, 1, '004', 'ESMERALDAS');
INSERT IGNORE INTO `Puerto` (`PuertoId`, `PaisId`, `Codigo`, `Nombre`, `Tipo`) VALUES
  (1, 1, 'ECGYE', 'GUAYAQUIL', 'EMBARQUE'), (2, 1, 'ECPBO', 'PUERTO BOLIVAR', 'EMBARQUE'), (3, 1, 'ECMEC', 'MANTA', 'EMBARQUE'),
  (4, 1, 'ECESM', 'ESMERALDAS', 'EMBARQUE'), (5, 2, 'NLRTM', 'ROTTERDAM', 'DESTINO'), (6, 3, 'BEANR', 'AMBERES', 'DESTINO'),
  (7, 4, 'DEHAM', 'HAMBURGO', 'DESTINO'), (8, 5, 'RULED', 'SAN PETERSBURGO', 'DESTINO'), (9, 6, 'USNYC', 'NUEVA YORK', 'DESTINO');
