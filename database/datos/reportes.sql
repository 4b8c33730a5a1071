-- The report catalogue that frmVisorReportes lists for each module: the parameter controls (from
-- IxmezoReportes.dll), the reports with their procedure and layout ("ARCHIVO") or their stored
-- fields ("PROGRAMACION", built by the report engine 004), the controls each report asks for, and
-- a REPORTES group with its option in the menu of every module that has reports.
INSERT INTO `TipoParametroProcedimientoReporte` (`TipoParametroProcedimientoReporteId`, `Nombre`, `Control`, `ArchivoControl`, `ParametrosControl`) VALUES
  (1, 'Fecha', 'Ixmezo.Reportes.Controles.Fecha', 'IxmezoReportes.dll', ''),
  (2, 'Establecimiento', 'Ixmezo.Reportes.Controles.Variable', 'IxmezoReportes.dll', 'STRING=@EstablecimientoId'),
  (3, 'Cliente', 'Ixmezo.Reportes.Controles.Opcion', 'IxmezoReportes.dll', 'STRING=SELECT TerceroId, Nombre FROM Tercero WHERE Cliente IN (''S'') ORDER BY Nombre;STRING=Nombre;STRING=TerceroId'),
  (4, 'Proveedor', 'Ixmezo.Reportes.Controles.Opcion', 'IxmezoReportes.dll', 'STRING=SELECT TerceroId, Nombre FROM Tercero WHERE Proveedor IN (''S'') ORDER BY Nombre;STRING=Nombre;STRING=TerceroId'),
  (5, 'Bodega', 'Ixmezo.Reportes.Controles.Opcion', 'IxmezoReportes.dll', 'STRING=SELECT BodegaId, Nombre FROM Bodega WHERE EstablecimientoId IN (@EstablecimientoId) ORDER BY Nombre;STRING=Nombre;STRING=BodegaId'),
  (6, 'Línea de producto', 'Ixmezo.Reportes.Controles.Opcion', 'IxmezoReportes.dll', 'STRING=SELECT LineaProductoId, Nombre FROM LineaProducto ORDER BY Nombre;STRING=Nombre;STRING=LineaProductoId'),
  (7, 'Clase de producto', 'Ixmezo.Reportes.Controles.ClaseProducto', 'IxmezoReportes.dll', ''),
  (8, 'Cuenta corriente', 'Ixmezo.Reportes.Controles.Opcion', 'IxmezoReportes.dll', 'STRING=SELECT CuentaCorrienteId, CONCAT(Nombre, '' '', Numero) AS Nombre FROM CuentaCorriente ORDER BY Nombre;STRING=Nombre;STRING=CuentaCorrienteId'),
  (9, 'Nivel', 'Ixmezo.Reportes.Controles.MontoDecimal', 'IxmezoReportes.dll', ''),
  (10, 'Transformación de productos', 'Ixmezo.Reportes.Controles.Opcion', 'IxmezoReportes.dll', 'STRING=SELECT TransformacionProductoId, CONCAT(Serie, ''-'', Numero) AS Nombre FROM TransformacionProducto ORDER BY FechaEmision DESC;STRING=Nombre;STRING=TransformacionProductoId');
INSERT INTO `Reporte` (`ReporteId`, `ModuloId`, `Codigo`, `Nombre`, `NombreArchivo`, `NombreProcedimiento`, `DataSet`, `Activo`, `Origen`) VALUES
  (1, 6, 'cxc_balance', 'Balance de clientes', 'Reportes\\Cuentas Por Cobrar\\rptCuentasPorCobrarBalancePorFecha.rdlc', 'repCuentasPorCobrarBalancePorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (2, 6, 'cxc_estado_cuenta', 'Estado de cuenta de un cliente', 'Reportes\\Cuentas Por Cobrar\\rptCuentasPorCobrarEstadoCuentaPorFecha.rdlc', 'repCuentasPorCobrarEstadoCuentaPorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (3, 6, 'cxc_estado_cuenta_general', 'Estado de cuenta general de clientes', 'Reportes\\Cuentas Por Cobrar\\rptCuentasPorCobrarEstadoCuentaPorFechaGeneral.rdlc', 'repCuentasPorCobrarEstadoCuentaGeneralPorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (4, 6, 'cxc_estado_cuenta_clientes', 'Estado de cuenta general por cliente', 'Reportes\\Cuentas Por Cobrar\\rptCuentasPorCobrarEstadoCuentaPorClientePorFechaGeneral.rdlc', 'repCuentasPorCobrarEstadoCuentaGeneralPorClientePorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (5, 5, 'cxp_balance', 'Balance de proveedores', 'Reportes\\Cuentas Por Pagar\\rptCuentasPorPagarBalancePorFecha.rdlc', 'repCuentasPorPagarBalancePorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (6, 5, 'cxp_estado_cuenta', 'Estado de cuenta de un proveedor', 'Reportes\\Cuentas Por Pagar\\rptCuentasPorPagarEstadoCuentaPorFecha.rdlc', 'repCuentasPorPagarEstadoCuentaPorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (7, 5, 'cxp_estado_cuenta_general', 'Estado de cuenta general de proveedores', 'Reportes\\Cuentas Por Pagar\\rptCuentasPorPagarEstadoCuentaPorFechaGeneral.rdlc', 'repCuentasPorPagarEstadoCuentaGeneralPorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (8, 5, 'cxp_estado_cuenta_proveedores', 'Estado de cuenta general por proveedor', 'Reportes\\Cuentas Por Pagar\\rptCuentasPorPagarEstadoCuentaPorProveedorPorFechaGeneral.rdlc', 'repCuentasPorPagarEstadoCuentaGeneralPorProveedorPorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (9, 5, 'cxp_movimientos', 'Movimientos de cuentas por pagar', 'Reportes\\Cuentas Por Pagar\\rptCuentasPorPagarMovimientosPorFecha.rdlc', 'repCuentasPorPagarConsultarMovimientosCuentaPorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (10, 1, 'inv_fisicas_bodega', 'Existencias físicas por bodega', 'Reportes\\Inventario\\rptExistenciasFisicasPorBodega.rdlc', 'repInventarioExistenciasFisicasPorBodega', 'DataSet', 'S', 'ARCHIVO'),
  (11, 1, 'inv_fisicas_linea', 'Existencias físicas por línea a una fecha', 'Reportes\\Inventario\\rptExistenciasFisicasPorFecha.rdlc', 'repInventarioExistenciasFisicasPorLineaProductoPorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (12, 1, 'inv_fisicas_clase', 'Existencias físicas por clase a una fecha', 'Reportes\\Inventario\\rptExistenciasFisicasPorFecha.rdlc', 'repInventarioExistenciasFisicasPorClaseProductoPorFecha', 'DataSet', 'S', 'ARCHIVO'),
  (13, 1, 'inv_valoradas_bodega', 'Existencias valoradas por bodega', 'Reportes\\Inventario\\rptExistenciasValoradas.rdlc', 'repInventarioExistenciasValoradasPorCostoPromedioPorBodega', 'DataSet', 'S', 'ARCHIVO'),
  (14, 1, 'inv_valoradas_linea', 'Existencias valoradas por línea', 'Reportes\\Inventario\\rptExistenciasValoradas.rdlc', 'repInventarioExistenciasValoradasPorCostoPromedioPorLinea', 'DataSet', 'S', 'ARCHIVO'),
  (15, 1, 'inv_valoradas_clase', 'Existencias valoradas por clase', 'Reportes\\Inventario\\rptExistenciasValoradas.rdlc', 'repInventarioExistenciasValoradasPorCostoPromedioPorClase', 'DataSet', 'S', 'ARCHIVO'),
  (16, 1, 'inv_valoradas_bodegas', 'Existencias valoradas de todas las bodegas', 'Reportes\\Inventario\\rptExistenciasValoradas.rdlc', 'repInventarioExistenciasValoradasEstablecimientosCostoPromedio', 'DataSet', 'S', 'ARCHIVO'),
  (17, 9, 'ctb_saldos', 'Saldos de las cuentas contables', 'Reportes\\Contabilidad\\rptSaldosCuentasContables.rdlc', 'repContabilidadConsultarSaldosCuentasContables', 'DataSet', 'S', 'ARCHIVO'),
  (18, 9, 'ctb_saldos_establecimiento', 'Saldos de las cuentas contables del establecimiento', 'Reportes\\Contabilidad\\rptSaldosCuentasContables.rdlc', 'repContabilidadConsultarSaldosCuentasContablesPorEstablecimiento', 'DataSet', 'S', 'ARCHIVO'),
  (19, 9, 'ctb_balance_general', 'Balance general', 'Reportes\\Contabilidad\\rptBalanceGeneral.rdlc', 'repContabilidadConsultarBalanceGeneralPorNivel', 'DataSet', 'S', 'ARCHIVO'),
  (20, 9, 'ctb_estado_resultados', 'Estado de resultados', 'Reportes\\Contabilidad\\rptEstadoResultados.rdlc', 'repContabilidadConsultarEstadoResultadosPorNivel', 'DataSet', 'S', 'ARCHIVO'),
  (21, 9, 'ctb_resultado', 'Resultado de las cuentas contables', 'Reportes\\Contabilidad\\rptEstadoResultados.rdlc', 'repContabilidadConsultarResultadoCuentasContables', 'DataSet', 'S', 'ARCHIVO'),
  (22, 8, 'ban_conciliacion', 'Conciliación bancaria', 'Reportes\\Libro Banco\\rptConciliacionBancaria.rdlc', 'repLibroBancoConciliacionBancaria', 'DataSet', 'S', 'ARCHIVO'),
  (23, 16, 'pro_saldo_despacho', 'Saldo por despachar de las órdenes de producción', 'Reportes\\Produccion\\rptSaldoDespachoOrdenesProduccion.rdlc', 'repSaldoDespachoOrdenesProduccionConsultarPoFecha', 'DataSet', 'S', 'ARCHIVO'),
  (24, 13, 'com_transformacion', 'Compras por transformación de productos', 'Reportes\\Compras\\rptComprasPorTransformacionProducto.rdlc', 'repComprasPorTransformacionProducto', 'DataSet', 'S', 'ARCHIVO'),
  (25, 6, 'cxc_balance_campos', 'Balance de clientes (campos a elegir)', '', 'repCuentasPorCobrarBalancePorFecha', 'DataSet', 'S', 'PROGRAMACION');
INSERT INTO `TipoParametroProcedimientoReporte_Reporte` (`TipoParametroProcedimientoReporteId`, `ReporteId`, `TituloControl`) VALUES
  (2, 1, 'Establecimiento:'),
  (1, 1, 'Fecha:'),
  (2, 2, 'Establecimiento:'),
  (3, 2, 'Cliente:'),
  (1, 2, 'Fecha desde:'),
  (1, 2, 'Fecha hasta:'),
  (2, 3, 'Establecimiento:'),
  (1, 3, 'Fecha desde:'),
  (1, 3, 'Fecha hasta:'),
  (2, 4, 'Establecimiento:'),
  (1, 4, 'Fecha desde:'),
  (1, 4, 'Fecha hasta:'),
  (2, 5, 'Establecimiento:'),
  (1, 5, 'Fecha:'),
  (2, 6, 'Establecimiento:'),
  (4, 6, 'Proveedor:'),
  (1, 6, 'Fecha desde:'),
  (1, 6, 'Fecha hasta:'),
  (2, 7, 'Establecimiento:'),
  (1, 7, 'Fecha desde:'),
  (1, 7, 'Fecha hasta:'),
  (2, 8, 'Establecimiento:'),
  (1, 8, 'Fecha desde:'),
  (1, 8, 'Fecha hasta:'),
  (2, 9, 'Establecimiento:'),
  (1, 9, 'Fecha desde:'),
  (1, 9, 'Fecha hasta:'),
  (5, 10, 'Bodega:'),
  (5, 11, 'Bodega:'),
  (6, 11, 'Línea:'),
  (1, 11, 'Fecha:'),
  (5, 12, 'Bodega:'),
  (7, 12, 'Clase:'),
  (1, 12, 'Fecha:'),
  (5, 13, 'Bodega:'),
  (1, 13, 'Fecha:'),
  (5, 14, 'Bodega:'),
  (6, 14, 'Línea:'),
  (1, 14, 'Fecha:'),
  (5, 15, 'Bodega:'),
  (7, 15, 'Clase:'),
  (1, 15, 'Fecha:'),
  (1, 16, 'Fecha:'),
  (1, 17, 'Fecha:'),
  (2, 18, 'Establecimiento:'),
  (1, 18, 'Fecha:'),
  (1, 19, 'Fecha:'),
  (9, 19, 'Nivel:'),
  (1, 20, 'Fecha:'),
  (9, 20, 'Nivel:'),
  (1, 21, 'Fecha:'),
  (8, 22, 'Cuenta corriente:'),
  (1, 22, 'Fecha:'),
  (1, 23, 'Fecha desde:'),
  (1, 23, 'Fecha hasta:'),
  (10, 24, 'Transformación:'),
  (2, 25, 'Establecimiento:'),
  (1, 25, 'Fecha:');
INSERT INTO `Campo` (`CampoId`, `Codigo`, `Nombre`) VALUES
  (2501, 'TerceroIdentificacion', 'TerceroIdentificacion'),
  (2502, 'TerceroNombre', 'TerceroNombre'),
  (2503, 'TerceroClienteMaximoCredito', 'TerceroClienteMaximoCredito'),
  (2504, 'TerceroClienteFechaUltimaTransaccion', 'TerceroClienteFechaUltimaTransaccion'),
  (2505, 'TerceroClienteMontoUltimaTransaccion', 'TerceroClienteMontoUltimaTransaccion'),
  (2506, 'TerceroClienteFechaUltimoPago', 'TerceroClienteFechaUltimoPago'),
  (2507, 'TerceroClienteMontoUltimoPago', 'TerceroClienteMontoUltimoPago'),
  (2508, 'TerceroClienteBalance', 'TerceroClienteBalance');
INSERT INTO `DetalleCampoReporte` (`ReporteId`, `CampoId`, `Titulo`, `Ancho`, `Alineacion`, `Total`, `Orden`, `Visible`, `TipoDato`, `Decimales`, `Seleccionado`) VALUES
  (25, 2501, 'Identificación', 1.2, 'IZQUIERDA', 'N', 1, 'S', 'CADENA', 0, 1),
  (25, 2502, 'Cliente', 1.2, 'IZQUIERDA', 'N', 2, 'S', 'CADENA', 0, 1),
  (25, 2503, 'Crédito máximo', 1.2, 'DERECHA', 'N', 3, 'S', 'DECIMAL', 2, 1),
  (25, 2504, 'Última transacción', 1.2, 'DERECHA', 'N', 4, 'S', 'FECHA', 0, 1),
  (25, 2505, 'Monto', 1.2, 'DERECHA', 'N', 5, 'S', 'DECIMAL', 2, 1),
  (25, 2506, 'Último pago', 1.2, 'DERECHA', 'N', 6, 'S', 'FECHA', 0, 1),
  (25, 2507, 'Monto', 1.2, 'DERECHA', 'N', 7, 'S', 'DECIMAL', 2, 1),
  (25, 2508, 'Saldo', 1.2, 'DERECHA', 'S', 8, 'S', 'DECIMAL', 2, 1);
INSERT INTO `FormatoDocumento` (`DocumentoId`, `Matricial`, `Nombre`, `Predeterminado`, `Copias`, `FilasMatricial`, `FilasDetalle`, `NombreArchivo`, `VistaPrevia`, `LimitarFilasDetalle`, `MetodoGeneracion`, `Continuo`) VALUES
  (5, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Ventas\\repComprobanteVenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (6, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Ventas\\repComprobanteVenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (1, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Compras\\repComprobanteCompra.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (9, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Compras\\repComprobanteCompra.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (59, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Compras\\repComprobanteCompra.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (74, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Compras\\repComprobanteCompra.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (75, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Compras\\repComprobanteCompra.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (76, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Compras\\repComprobanteCompra.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (2, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Inventario\\repComprobanteInventario.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (3, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Inventario\\repComprobanteInventario.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (36, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Contabilidad\\repComprobanteDiario.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (25, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Caja\\repComprobanteCaja.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (35, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Caja\\repComprobanteCaja.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (13, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Banco\\repComprobanteBanco.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (37, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Banco\\repComprobanteBanco.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (38, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Banco\\repComprobanteBanco.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (39, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Banco\\repComprobanteBanco.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (40, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Banco\\repComprobanteBanco.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (16, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (31, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (32, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (33, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (34, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (58, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (15, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (26, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (27, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (28, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (30, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (60, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (57, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Compras\\repComprobanteCompra.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (12, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Ventas\\repComprobanteVenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (10, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Inventario\\repComprobanteInventario.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (73, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Inventario\\repComprobanteInventario.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (47, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Caja\\repComprobanteCaja.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (7, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Ventas\\repComprobanteVenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (55, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Caja\\repComprobanteCaja.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (14, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Ventas\\repComprobanteVenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (4, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Compras\\repComprobanteCompra.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (65, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Caja\\repComprobanteCaja.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (48, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Cuentas\\repComprobanteCuenta.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (67, 'N', 'Formato 1', 'S', 1, 0, 0, 'Comprobantes\\Inventario\\repComprobanteInventario.rdlc', 'S', 'N', 'ARCHIVO', 0),
  (36, 'S', 'Formato 1', 'S', 1, 40, 10, '', 'N', 'S', 'PROGRAMACION', 0);
INSERT INTO `VariableEntonno` (`VariableEntornoId`, `Nombre`, `Alias`) VALUES
  (1, 'EMPRESA.NOMBRE', 'Empresa');
INSERT INTO `Campo` (`CampoId`, `Codigo`, `Nombre`) VALUES
  (1001, 'SerieNumero', 'SerieNumero'),
  (1002, 'FechaEmision', 'FechaEmision'),
  (1003, 'Concepto', 'Concepto'),
  (1004, 'Codigo', 'Codigo'),
  (1005, 'Nombre', 'Nombre'),
  (1006, 'Debe', 'Debe'),
  (1007, 'Haber', 'Haber');
INSERT INTO `DetalleFormatoDocumento` (`FormatoDocumentoId`, `Tipo`, `CampoId`, `VariableEntornoId`, `Etiqueta`, `X`, `Y`, `TipoDato`, `Longitud`, `Decimales`, `Alineacion`, `Ubicacion`, `Caracter`, `Visible`)
  SELECT f.`FormatoDocumentoId`, d.* FROM `FormatoDocumento` f, (
    SELECT 'VARIABLE' AS `Tipo`, 0 AS `CampoId`, 1 AS `VariableEntornoId`, '' AS `Etiqueta`, 1 AS `X`, 1 AS `Y`, 'STRING' AS `TipoDato`, 40 AS `Longitud`, 0 AS `Decimales`, 'IZQUIERDA' AS `Alineacion`, 'CABECERA' AS `Ubicacion`, 'Normal' AS `Caracter`, 'S' AS `Visible`
    UNION ALL SELECT 'ETIQUETA', 0, 0, 'COMPROBANTE DIARIO', 1, 2, 'STRING', 20, 0, 'IZQUIERDA', 'CABECERA', 'Normal', 'S'
    UNION ALL SELECT 'CAMPO', 1001, 0, '', 30, 2, 'STRING', 20, 0, 'IZQUIERDA', 'CABECERA', 'Normal', 'S'
    UNION ALL SELECT 'CAMPO', 1002, 0, '', 1, 3, 'FECHA', 12, 0, 'IZQUIERDA', 'CABECERA', 'Normal', 'S'
    UNION ALL SELECT 'CAMPO', 1003, 0, '', 20, 3, 'STRING', 40, 0, 'IZQUIERDA', 'CABECERA', 'Normal', 'S'
    UNION ALL SELECT 'CAMPO', 1004, 0, '', 1, 5, 'STRING', 10, 0, 'IZQUIERDA', 'DETALLE', 'Normal', 'S'
    UNION ALL SELECT 'CAMPO', 1005, 0, '', 12, 5, 'STRING', 25, 0, 'IZQUIERDA', 'DETALLE', 'Normal', 'S'
    UNION ALL SELECT 'CAMPO', 1006, 0, '', 40, 5, 'DECIMAL', 12, 2, 'DERECHA', 'DETALLE', 'Normal', 'S'
    UNION ALL SELECT 'CAMPO', 1007, 0, '', 55, 5, 'DECIMAL', 12, 2, 'DERECHA', 'DETALLE', 'Normal', 'S') d
  WHERE f.`DocumentoId` = 36 AND f.`MetodoGeneracion` = 'PROGRAMACION';
INSERT INTO `Menu` (`ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Activo`)
  SELECT m.`ModuloId`, CONCAT(m.`Codigo`, '_reportes'), 'REPORTES', 'REPORTES', m.`MenuId`, 1, 99, 'S' FROM `Menu` m
  WHERE m.`Nivel` = 0 AND (m.`ModuloId` IN (SELECT `ModuloId` FROM `Reporte`) OR m.`ModuloId` = 4);
INSERT INTO `Menu` (`ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `Parametros`, `Activo`)
  SELECT g.`ModuloId`, CONCAT(g.`Codigo`, '_visor'), 'REPORTES', 'REPORTES', g.`MenuId`, 2, 1, 'Ixmezo.Reportes.frmVisorReportes', 'IxmezoReportes.dll', 1, CONCAT('INT32:', g.`ModuloId`), 'S' FROM `Menu` g
  WHERE g.`Nivel` = 1 AND g.`Codigo` LIKE '%\_reportes' AND g.`ModuloId` IN (SELECT `ModuloId` FROM `Reporte`);
INSERT INTO `Menu` (`ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `Parametros`, `Activo`)
  SELECT g.`ModuloId`, 'panel_control_visor_admin', 'REPORTES DEL SISTEMA', 'REPORTES DEL SISTEMA', g.`MenuId`, 2, 2, 'Ixmezo.Reportes.frmVisorReportesAdmin', 'IxmezoReportes.dll', 1, 'INT32:4', 'S' FROM `Menu` g
  WHERE g.`Codigo` = 'panel_control_reportes';
