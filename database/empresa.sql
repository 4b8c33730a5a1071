-- Tables of a company database (db000): one per entity class of 017_IxmezoEntidades (property =
-- column), with the tables and column types that 015_IxmezoDatosActualizador/src/Comandos.cs
-- declares, and at the end the tables that routines need and no entity holds.
SET FOREIGN_KEY_CHECKS=0;
CREATE TABLE IF NOT EXISTS `ActividadOrdenProduccion_OrdenProduccion` (
  `ActividadOrdenProduccion_OrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `ActividadOrdenProduccionId` INT NOT NULL DEFAULT 0,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Valor` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ActividadOrdenProduccion_OrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ActivoBiologico` (
  `ActivoBiologicoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoAmortizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `FrecuenciaAmortizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `CuentaContableDeterioroId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`ActivoBiologicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ActivoBiologico_OrdenProduccion` (
  `ActivoBiologico_OrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `ActivoBiologicoId` INT NOT NULL DEFAULT 0,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `RazaId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  `Cantidad` INT NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalCosto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoDescarte` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorAmortizacion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DiaInicioEtapas` INT NOT NULL DEFAULT 0,
  `DiasEtapas` INT NOT NULL DEFAULT 0,
  `CantidadMuertes` INT NOT NULL DEFAULT 0,
  `CantidadEgresos` INT NOT NULL DEFAULT 0,
  `CantidadVentas` INT NOT NULL DEFAULT 0,
  `CostoMuertes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoEgresos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoVentas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalVentas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoProduccion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Utitilidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeUtilidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Perdida` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajePerdida` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadAlimento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoAlimento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadVentaKilogramos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadVentaLibras` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ConversionAlimenticia` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeMortalidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `KilogramosConsumidos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoLibra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ActivoBiologico_OrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AreaDistribucionEntrega` (
  `AreaDistribucionEntregaId` INT NOT NULL AUTO_INCREMENT,
  `CantonId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`AreaDistribucionEntregaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ArqueoCaja` (
  `ArqueoCajaId` INT NOT NULL AUTO_INCREMENT,
  `SesionId` INT NOT NULL DEFAULT 0,
  `Numero` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `SaldoAnterior` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Ingresos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Egresos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IngresosMotivosMovimientoCaja` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `EgresosMotivosMovimientoCaja` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValoresFisicos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IngresosMetodosPago` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `EgresosMetodosPago` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SaldoMetodosPago` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SaldoActual` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Faltante` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Sobrante` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoComprobante` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  `Concepto` TEXT NULL,
  `TotalVentas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalVentasCredito` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalVentasContado` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  PRIMARY KEY (`ArqueoCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ArqueoCaja_Turno` (
  `ArqueoCaja_TurnoId` INT NOT NULL AUTO_INCREMENT,
  `ArqueoCajaId` INT NOT NULL DEFAULT 0,
  `TurnoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`ArqueoCaja_TurnoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ArqueoCaja_TurnoVenta` (
  `ArqueoCaja_TurnoVentaId` INT NOT NULL AUTO_INCREMENT,
  `ArqueoCajaId` INT NOT NULL DEFAULT 0,
  `TurnoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`ArqueoCaja_TurnoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AsistenciaEvento` (
  `AsistenciaEventoId` INT NOT NULL AUTO_INCREMENT,
  `EventoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `Asistencia` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`AsistenciaEventoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AsistenciaNomina` (
  `AsistenciaNominaId` INT NOT NULL AUTO_INCREMENT,
  `ArchivoAsistenciaNominaId` INT NOT NULL DEFAULT 0,
  `ContratoNominaId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Entrada` VARCHAR(250) NOT NULL DEFAULT '',
  `Salida` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Horas` INT NOT NULL DEFAULT 0,
  `Minutos` INT NOT NULL DEFAULT 0,
  `Tiempo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`AsistenciaNominaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Asociacion` (
  `AsociacionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`AsociacionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Auditoria` (
  `AuditoriaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Descripcion` TEXT NULL,
  `Auditar` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`AuditoriaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AuditoriaDocumento` (
  `AuditoriaDocumentoId` INT NOT NULL AUTO_INCREMENT,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `ComprobanteId` INT NOT NULL DEFAULT 0,
  `SesionId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Motivo` TEXT NULL,
  `Archivo` TEXT NULL,
  `IdentificadorLocal` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`AuditoriaDocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AutorizacionCompra` (
  `AutorizacionCompraId` INT NOT NULL AUTO_INCREMENT,
  `CompraId` INT NOT NULL DEFAULT 0,
  `Ambiente` VARCHAR(250) NOT NULL DEFAULT '',
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaAutorizacion` DATETIME NULL,
  `Mensaje` TEXT NULL,
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `Archivo` TEXT NULL,
  PRIMARY KEY (`AutorizacionCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AutorizacionNotaCreditoVenta` (
  `AutorizacionNotaCreditoVentaId` INT NOT NULL AUTO_INCREMENT,
  `NotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  `Ambiente` VARCHAR(250) NOT NULL DEFAULT '',
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaAutorizacion` DATETIME NULL,
  `Mensaje` TEXT NULL,
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `Archivo` TEXT NULL,
  PRIMARY KEY (`AutorizacionNotaCreditoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AutorizacionNotaDebitoVenta` (
  `AutorizacionNotaDebitoVentaId` INT NOT NULL AUTO_INCREMENT,
  `NotaDebitoVentaId` INT NOT NULL DEFAULT 0,
  `Ambiente` VARCHAR(250) NOT NULL DEFAULT '',
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaAutorizacion` DATETIME NULL,
  `Mensaje` TEXT NULL,
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `Archivo` TEXT NULL,
  PRIMARY KEY (`AutorizacionNotaDebitoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AutorizacionPermiso` (
  `AutorizacionPermisoId` INT NOT NULL AUTO_INCREMENT,
  `PermisoId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `ComprobanteId` INT NOT NULL DEFAULT 0,
  `Estado` INT NOT NULL DEFAULT 0,
  `Motivo` TEXT NULL,
  `FechaSolicitud` DATETIME NULL,
  `FechaAutorizacion` DATETIME NULL,
  `FechaAplicacion` DATETIME NULL,
  PRIMARY KEY (`AutorizacionPermisoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AutorizacionRemision` (
  `AutorizacionRemisionId` INT NOT NULL AUTO_INCREMENT,
  `RemisionId` INT NOT NULL DEFAULT 0,
  `Ambiente` VARCHAR(250) NOT NULL DEFAULT '',
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaAutorizacion` DATETIME NULL,
  `Mensaje` TEXT NULL,
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `Archivo` TEXT NULL,
  PRIMARY KEY (`AutorizacionRemisionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AutorizacionRetencionImpuesto` (
  `AutorizacionRetencionImpuestoId` INT NOT NULL AUTO_INCREMENT,
  `RetencionImpuestoId` INT NOT NULL DEFAULT 0,
  `Ambiente` VARCHAR(250) NOT NULL DEFAULT '',
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaAutorizacion` DATETIME NULL,
  `Mensaje` TEXT NULL,
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `Archivo` TEXT NULL,
  PRIMARY KEY (`AutorizacionRetencionImpuestoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `AutorizacionVenta` (
  `AutorizacionVentaId` INT NOT NULL AUTO_INCREMENT,
  `VentaId` INT NOT NULL DEFAULT 0,
  `Ambiente` VARCHAR(250) NOT NULL DEFAULT '',
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaAutorizacion` DATETIME NULL,
  `Mensaje` TEXT NULL,
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `Archivo` TEXT NULL,
  PRIMARY KEY (`AutorizacionVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Banco` (
  `BancoId` INT NOT NULL AUTO_INCREMENT,
  `PaisId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Direccion` VARCHAR(250) NOT NULL DEFAULT '',
  `Telefonos` VARCHAR(250) NOT NULL DEFAULT '',
  `OficialCredito` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`BancoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Bascula` (
  `BasculaId` INT NOT NULL AUTO_INCREMENT,
  `TipoBasculaId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Puerto` VARCHAR(250) NOT NULL DEFAULT '',
  `TasaBaudios` INT NOT NULL DEFAULT 0,
  `Paridad` VARCHAR(250) NOT NULL DEFAULT '',
  `BitDatos` INT NOT NULL DEFAULT 0,
  `BitParada` INT NOT NULL DEFAULT 0,
  `HandShaking` INT NOT NULL DEFAULT 0,
  `TipoLectura` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoPeso` INT NOT NULL DEFAULT 0,
  `MultiplesPesos` VARCHAR(250) NOT NULL DEFAULT '',
  `ComandoSolicitudPeso` VARCHAR(250) NOT NULL DEFAULT '',
  `ComandoFinRespuesta` VARCHAR(250) NOT NULL DEFAULT '',
  `EmpresaSeleccionada` VARCHAR(250) NOT NULL DEFAULT '',
  `PosicionInicialPeso` INT NOT NULL DEFAULT 0,
  `PosicionFinalPeso` INT NOT NULL DEFAULT 0,
  `Decimales` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`BasculaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `BaseDato` (
  `BaseDatoId` INT NOT NULL AUTO_INCREMENT,
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Activa` CHAR(1) NOT NULL DEFAULT 'N',
  `Bloqueada` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`BaseDatoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Bodega` (
  `BodegaId` INT NOT NULL AUTO_INCREMENT,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `PredeterminadaListaVenta` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`BodegaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Bodega_Compra` (
  `Bodega_CompraId` INT NOT NULL AUTO_INCREMENT,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Bodega_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Bodega_NotaCreditoCompra` (
  `Bodega_NotaCreditoCompraId` INT NOT NULL AUTO_INCREMENT,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `NotaCreditoCompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Bodega_NotaCreditoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Bodega_NotaCreditoVenta` (
  `Bodega_NotaCreditoVentaId` INT NOT NULL AUTO_INCREMENT,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `NotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Bodega_NotaCreditoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Bodega_Usuario` (
  `Bodega_UsuarioId` INT NOT NULL AUTO_INCREMENT,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `BodegaVentaFacturaId` INT NOT NULL DEFAULT 0,
  `BodegaCompraFacturaId` INT NOT NULL DEFAULT 0,
  `BodegaCompraLiquidacionId` INT NOT NULL DEFAULT 0,
  `BodegaCompraNotaVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Bodega_UsuarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Bodega_Venta` (
  `Bodega_VentaId` INT NOT NULL AUTO_INCREMENT,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Bodega_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Caja` (
  `CajaId` INT NOT NULL AUTO_INCREMENT,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Saldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CalificacionEvento` (
  `CalificacionEventoId` INT NOT NULL AUTO_INCREMENT,
  `EventoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `TemaEventoId` INT NOT NULL DEFAULT 0,
  `Calificacion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`CalificacionEventoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Campo` (
  `CampoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Alias` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CampoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Campo_Documento` (
  `Campo_DocumentoId` INT NOT NULL AUTO_INCREMENT,
  `CampoId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Campo_DocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Canton` (
  `CantonId` INT NOT NULL AUTO_INCREMENT,
  `ProvinciaId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreExtendido` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CantonId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CargoNomina` (
  `CargoNominaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `ActividadSectorial` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CargoNominaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CategoriaCheque` (
  `CategoriaChequeId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CategoriaChequeId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CategoriaCheque_LibroBanco` (
  `CategoriaCheque_LibroBancoId` INT NOT NULL AUTO_INCREMENT,
  `CategoriaChequeId` INT NOT NULL DEFAULT 0,
  `LibroBancoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CategoriaCheque_LibroBancoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CentroCosto` (
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `CentroCostoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Compras` VARCHAR(250) NOT NULL DEFAULT '',
  `Ventas` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CentroCostoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CentroCosto_Compra` (
  `CentroCosto_CompraId` INT NOT NULL AUTO_INCREMENT,
  `CentroCostoId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CentroCosto_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CentroCosto_DetalleLibroCaja` (
  `CentroCosto_DetalleLibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `CentroCostoId` INT NOT NULL DEFAULT 0,
  `DetalleLibroCajaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CentroCosto_DetalleLibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CentroCosto_DetalleLibroDiario` (
  `CentroCosto_DetalleLibroDiarioId` INT NOT NULL AUTO_INCREMENT,
  `CentroCostoId` INT NOT NULL DEFAULT 0,
  `DetalleLibroDiarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CentroCosto_DetalleLibroDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CentroCosto_LibroCaja` (
  `CentroCosto_LibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `CentroCostoId` INT NOT NULL DEFAULT 0,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CentroCosto_LibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CentroCosto_LibroDiario` (
  `CentroCosto_LibroDiarioId` INT NOT NULL AUTO_INCREMENT,
  `CentroCostoId` INT NOT NULL DEFAULT 0,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CentroCosto_LibroDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CentroCosto_Venta` (
  `CentroCosto_VentaId` INT NOT NULL AUTO_INCREMENT,
  `CentroCostoId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CentroCosto_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Certificacion` (
  `CertificacionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`CertificacionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Certificacion_TerceroProveedor` (
  `Certificacion_TerceroProveedorId` INT NOT NULL AUTO_INCREMENT,
  `CertificacionId` INT NOT NULL DEFAULT 0,
  `TerceroProveedorId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Certificacion_TerceroProveedorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CierreCaja` (
  `CierreCajaId` INT NOT NULL AUTO_INCREMENT,
  `PerfilId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  `MontoEfectivo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoValoresFisicos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Faltante` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Sobrante` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Numero` INT NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  PRIMARY KEY (`CierreCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CierrePeriodoContable` (
  `CierrePeriodoContableId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `IdTerceroAnulacion` INT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `Notas` TEXT NULL,
  `Anulado` CHAR(1) NOT NULL DEFAULT 'N',
  `MotivoAnulacion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaAnulacion` DATETIME NULL,
  PRIMARY KEY (`CierrePeriodoContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Ciudad` (
  `CiudadId` INT NOT NULL AUTO_INCREMENT,
  `PaisId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CiudadId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ClaseProducto` (
  `ClaseProductoId` INT NOT NULL AUTO_INCREMENT,
  `LineaProductoId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoDescuento` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ClaseProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CodigoProducto` (
  `CodigoProductoId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `UnidadesCaja` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`CodigoProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CodigoTercero` (
  `CodigoTerceroId` INT NOT NULL AUTO_INCREMENT,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `Codigo` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CodigoTerceroId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Compra` (
  `CompraId` INT NOT NULL AUTO_INCREMENT,
  `TipoComprobanteId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `FormaPagoId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `SustentoTributarioId` INT NOT NULL DEFAULT 0,
  `TipoCompraId` INT NOT NULL DEFAULT 0,
  `Gasto` CHAR(1) NOT NULL DEFAULT 'N',
  `SujetaRetencion` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoSujetaRetencion` VARCHAR(250) NOT NULL DEFAULT '',
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `SerieReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `AutorizacionReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaCaducidadReferencia` DATETIME NULL,
  `Electronica` VARCHAR(250) NOT NULL DEFAULT '',
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Concepto` TEXT NULL,
  `Notas` TEXT NULL,
  `FechaVencimiento` DATETIME NULL,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoObjeto` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `Excentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Descuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Miscelaneos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaContabilizacion` DATETIME NULL,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ICE` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVABienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVAServicios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Bienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Servicios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalServicios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalBienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoServicios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoBienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalRetenciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IRBP` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `RegimenIVA` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Compra_Certificacion` (
  `Compra_CertificacionId` INT NOT NULL AUTO_INCREMENT,
  `CompraId` INT NOT NULL DEFAULT 0,
  `CertificacionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Compra_CertificacionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Compra_Finca` (
  `Compra_FincaId` INT NOT NULL AUTO_INCREMENT,
  `CompraId` INT NOT NULL DEFAULT 0,
  `FincaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Compra_FincaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Compra_GrupoTercero` (
  `Compra_GrupoTerceroId` INT NOT NULL AUTO_INCREMENT,
  `CompraId` INT NOT NULL DEFAULT 0,
  `GrupoTerceroId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Compra_GrupoTerceroId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Compra_OrdenCompra` (
  `Compra_OrdenCompraId` INT NOT NULL AUTO_INCREMENT,
  `CompraId` INT NOT NULL DEFAULT 0,
  `OrdenCompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Compra_OrdenCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Compra_OrdenProduccion` ( `Compra_OrdenProduccionId` int(10) NOT NULL AUTO_INCREMENT, `CompraId` int(10) NOT NULL, `OrdenProduccionId` int(10) NOT NULL, PRIMARY KEY(`Compra_OrdenProduccionId`), KEY `Compra_OrdenProduccion_Compra` (`CompraId`), KEY `Compra_OrdenProduccion_OrdenProduccion` (`OrdenProduccionId`), CONSTRAINT `Compra_OrdenProduccion_Compra` FOREIGN KEY (`CompraId`) REFERENCES `Compra` (`CompraId`) ON DELETE CASCADE, CONSTRAINT `Compra_OrdenProduccion_OrdenProduccion` FOREIGN KEY (`OrdenProduccionId`) REFERENCES `OrdenProduccion` (`OrdenProduccionId`) ON DELETE CASCADE ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Compra_PesoBascula` (
  `Compra_PesoBasculaId` INT NOT NULL AUTO_INCREMENT,
  `CompraId` INT NOT NULL DEFAULT 0,
  `PesoBasculaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Compra_PesoBasculaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Compra_Venta` (
  `Compra_VentaId` INT NOT NULL AUTO_INCREMENT,
  `CompraId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Compra_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ComprobanteImpresion` (
  `ComprobanteImpresionId` INT NOT NULL AUTO_INCREMENT,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `ComprobanteId` INT NOT NULL DEFAULT 0,
  `Estado` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  PRIMARY KEY (`ComprobanteImpresionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ConceptoRetencionImpuestoRenta` (
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `ConceptoRetencionImpuestoRentaId` INT NOT NULL AUTO_INCREMENT,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `TipoCalculo` VARCHAR(250) NOT NULL DEFAULT '',
  `PorcentajeBase` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Porcentaje` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Valor` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoImpuesto` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ConceptoRetencionImpuestoRentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ConceptoRetencionImpuestoRenta_Compra` (
  `ConceptoRetencionImpuestoRenta_CompraId` INT NOT NULL AUTO_INCREMENT,
  `ConceptoRetencionImpuestoRentaId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ConceptoRetencionImpuestoRenta_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ConceptoRetencionIVA` (
  `ConceptoRetencionIVAId` INT NOT NULL AUTO_INCREMENT,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Porcentaje` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoImpuesto` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ConceptoRetencionIVAId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor` (
  `ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedorId` INT NOT NULL AUTO_INCREMENT,
  `TipoAgenteRetencionId` INT NOT NULL DEFAULT 0,
  `TipoProveedorId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionIVAId` INT NULL DEFAULT 0,
  PRIMARY KEY (`ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ContabilizacionCompra` (
  `ContabilizacionCompraId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ContabilizacionCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ContabilizacionVenta` (
  `ContabilizacionVentaId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ContabilizacionVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ContratoNomina` (
  `ContratoNominaId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `SerieNumero` VARCHAR(250) NOT NULL DEFAULT '',
  `TerceroId` INT NOT NULL DEFAULT 0,
  `TipoContratoNominaId` INT NOT NULL DEFAULT 0,
  `HorarioNominaId` INT NOT NULL DEFAULT 0,
  `DepartamentoNominaId` INT NOT NULL DEFAULT 0,
  `CargoNominaId` INT NOT NULL DEFAULT 0,
  `Anticipo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  `Sueldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Salario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoSalario` VARCHAR(250) NOT NULL DEFAULT '',
  `Bono` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Comision` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoComision` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroArchivoAsistencia` INT NOT NULL DEFAULT 0,
  `TiempoLunch` INT NOT NULL DEFAULT 0,
  `CostoHora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IncrementoHoraSuplementaria` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IncrementoHoraExtraordinaria` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoHoraSuplementaria` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoHoraExtraordinaria` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DecimoTercerSueldo` INT NOT NULL DEFAULT 0,
  `DecimoCuartoSueldo` INT NOT NULL DEFAULT 0,
  `SalarioDigno` INT NOT NULL DEFAULT 0,
  `PorcentajeFondoReserva` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoFondoReserva` VARCHAR(250) NOT NULL DEFAULT '',
  `Lunch` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Vacaciones` VARCHAR(250) NOT NULL DEFAULT '',
  `PorcentajeAporteIESS` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoFalta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoMontoFalta` VARCHAR(250) NOT NULL DEFAULT '',
  `PorcentajeAportePatronal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `Cuenta_Contable_Nomina_Gasto_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Bonificaciones` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Horas_Extras` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Gasto_Fondos_Reserva` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Anticipo_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Aporte_Personal` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Retenciones` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Prestamos_Quirografarios` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Gasto_Vacaciones` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Vacaciones` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Aporte_Patronal` INT NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  PRIMARY KEY (`ContratoNominaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CostoBodega` (
  `CostoBodegaId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `Costo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`CostoBodegaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CostoIndirecto` (
  `CostoIndirectoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Valor` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`CostoIndirectoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CostoProducto` (
  `CostoProductoId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Costo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`CostoProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaContable` (
  `CuentaContableId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Nivel` INT NOT NULL DEFAULT 0,
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Balance` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaUltimaTransaccion` DATETIME NULL,
  `MontoUltimaTransaccion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `Naturaleza` VARCHAR(250) NOT NULL DEFAULT '',
  `Tercero` VARCHAR(250) NOT NULL DEFAULT '',
  `Producto` VARCHAR(250) NOT NULL DEFAULT '',
  `CuentaCorriente` VARCHAR(250) NOT NULL DEFAULT '',
  `Auxiliar` VARCHAR(250) NOT NULL DEFAULT '',
  `CentroCosto` VARCHAR(250) NOT NULL DEFAULT '',
  `CuentaContablePadreId` INT NOT NULL DEFAULT 0,
  `CodigoCuentaContable` VARCHAR(250) NOT NULL DEFAULT '',
  `Bloqueada` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`CuentaContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaContable_CentroCosto` (
  `CuentaContable_CentroCostoId` INT NOT NULL AUTO_INCREMENT,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `CentroCostoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaContable_CentroCostoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaContable_Proceso` (
  `CuentaContable_ProcesoId` INT NOT NULL AUTO_INCREMENT,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `ProcesoId` INT NOT NULL DEFAULT 0,
  `CampoValor` VARCHAR(250) NOT NULL DEFAULT '',
  `Descripcion` TEXT NULL,
  `Debito` INT NOT NULL DEFAULT 0,
  `Credito` INT NOT NULL DEFAULT 0,
  `Tabla` VARCHAR(250) NOT NULL DEFAULT '',
  `CampoId` VARCHAR(250) NOT NULL DEFAULT '',
  `Personalizada` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoPersonalizada` VARCHAR(250) NOT NULL DEFAULT '',
  `TablaPersonalizada` VARCHAR(250) NOT NULL DEFAULT '',
  `CampoIdPersonalizada` VARCHAR(250) NOT NULL DEFAULT '',
  `CampoCuentaContableIdPersonalizada` VARCHAR(250) NOT NULL DEFAULT '',
  `CampoIdPersonalizadaTabla` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Orden` INT NOT NULL DEFAULT 0,
  `Contabilizar` INT NOT NULL DEFAULT 0,
  `Secuencia` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CuentaContable_ProcesoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaCorriente` (
  `CuentaCorrienteId` INT NOT NULL AUTO_INCREMENT,
  `EmpresaId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `BancoId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Titular` VARCHAR(250) NOT NULL DEFAULT '',
  `Fecha` DATETIME NULL,
  `SaldoInicial` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NumeroUltimoCheque` INT NOT NULL DEFAULT 0,
  `FechaUltimoGiro` DATETIME NULL,
  `NumeroUltimaTransaccion` INT NULL DEFAULT 0,
  `ReferenciaUltimoGiro` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaUltimaTransaccion` DATETIME NULL,
  `Saldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoUltimoGiro` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CiudadCheque` VARCHAR(250) NOT NULL DEFAULT '',
  `MonedaCheque` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Predeterminada` CHAR(1) NOT NULL DEFAULT 'N',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CuentaCorrienteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaCorriente_DetalleLibroDiario` (
  `CuentaCorriente_DetalleLibroDiarioId` INT NOT NULL AUTO_INCREMENT,
  `CuentaCorrienteId` INT NOT NULL DEFAULT 0,
  `DetalleLibroDiarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaCorriente_DetalleLibroDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaFlujoEfectivo` (
  `CuentaFlujoEfectivoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `UsoEfectivo` VARCHAR(250) NOT NULL DEFAULT '',
  `ExcluirFuentesUsos` VARCHAR(250) NOT NULL DEFAULT '',
  `Recibido` VARCHAR(250) NOT NULL DEFAULT '',
  `Pagado` VARCHAR(250) NOT NULL DEFAULT '',
  `Inversion` VARCHAR(250) NOT NULL DEFAULT '',
  `Financiamiento` VARCHAR(250) NOT NULL DEFAULT '',
  `Formula` VARCHAR(250) NOT NULL DEFAULT '',
  `Utilidad` VARCHAR(250) NOT NULL DEFAULT '',
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaFlujoEfectivoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaPorCobrar` (
  `CuentaPorCobrarId` INT NOT NULL AUTO_INCREMENT,
  `ProcesoId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaVencimiento` DATETIME NULL,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Saldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoUltimoPago` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaUltimoPago` DATETIME NULL,
  `PagosAcumuladosInteresMora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NumeroPagos` INT NOT NULL DEFAULT 0,
  `DiasVencimiento` INT NOT NULL DEFAULT 0,
  `NumeroUltimoPago` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Notas` TEXT NULL,
  `PorcentajeInteresMora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorInteresMora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PagosAcumulados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  PRIMARY KEY (`CuentaPorCobrarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaPorCobrar_LibroDiario` (
  `CuentaPorCobrar_LibroDiarioId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorCobrarId` INT NOT NULL DEFAULT 0,
  `LibroBancoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaPorCobrar_LibroDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaPorCobrar_NotaCreditoVenta` (
  `CuentaPorCobrar_NotaCreditoVentaId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorCobrarId` INT NOT NULL DEFAULT 0,
  `NotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaPorCobrar_NotaCreditoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaPorCobrar_NotaDebitoVenta` (
  `CuentaPorCobrar_NotaDebitoVentaId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorCobrarId` INT NOT NULL DEFAULT 0,
  `NotaDebitoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaPorCobrar_NotaDebitoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaPorCobrar_Venta` (
  `CuentaPorCobrar_VentaId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorCobrarId` INT NULL DEFAULT 0,
  `VentaId` INT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaPorCobrar_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaPorPagar` (
  `CuentaPorPagarId` INT NOT NULL AUTO_INCREMENT,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `ProcesoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaVencimiento` DATETIME NULL,
  `MontoUltimoPago` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaUltimoPago` DATETIME NULL,
  `PagosAcumulados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NumeroPagos` INT NOT NULL DEFAULT 0,
  `DiasVencimiento` INT NOT NULL DEFAULT 0,
  `NumeroUltimoPago` INT NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `PorcentajeInteresMora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorInteresMora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Saldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaPorPagarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaPorPagar_Compra` (
  `CuentaPorPagar_CompraId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorPagarId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaPorPagar_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaPorPagar_NotaCreditoCompra` (
  `CuentaPorPagar_NotaCreditoCompraId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorPagarId` INT NOT NULL DEFAULT 0,
  `NotaCreditoCompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaPorPagar_NotaCreditoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `CuentaPorPagar_NotaDebitoCompra` (
  `CuentaPorPagar_NotaDebitoCompraId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorPagarId` INT NOT NULL DEFAULT 0,
  `NotaDebitoCompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`CuentaPorPagar_NotaDebitoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Cuestionario` (
  `CuestionarioId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CuestionarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Cupo_TerceroProveedor` (
  `Cupo_TerceroProveedorId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `GrupoTerceroId` INT NOT NULL DEFAULT 0,
  `TerceroProveedorId` INT NOT NULL DEFAULT 0,
  `CupoMaximoCompra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CupoComprado` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CupoDisponible` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  `Enero` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Febrero` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Marzo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Abril` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Mayo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Junio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Julio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Agosto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Septiembre` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Octubre` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Noviembre` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Diciembre` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DiferenciaCupo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Enero` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Febrero` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Marzo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Abril` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Mayo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Junio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Julio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Agosto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Septiembre` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Octubre` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Noviembre` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_Diciembre` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `_DiferenciaCupo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`Cupo_TerceroProveedorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Cupo_TipoOrdenProduccion_TerceroProveedor` (
  `Cupo_TipoOrdenProduccion_TerceroProveedorId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `TipoOrdenProduccionId` INT NOT NULL DEFAULT 0,
  `TerceroProveedorId` INT NOT NULL DEFAULT 0,
  `CupoMaximoClasificado` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CupoClasificado` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CupoDisponible` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`Cupo_TipoOrdenProduccion_TerceroProveedorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DatoAdicionalDetalleNotaCreditoVenta` (
  `DatoAdicionalDetalleNotaCreditoVentaId` INT NOT NULL AUTO_INCREMENT,
  `DetalleNotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  `Descripcion` TEXT NULL,
  PRIMARY KEY (`DatoAdicionalDetalleNotaCreditoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DatoAdicionalDetalleRemision` (
  `DatoAdicionalDetalleRemisionId` INT NOT NULL AUTO_INCREMENT,
  `DetalleRemisionId` INT NOT NULL DEFAULT 0,
  `Descripcion` TEXT NULL,
  `Campo1` VARCHAR(250) NOT NULL DEFAULT '',
  `Campo2` VARCHAR(250) NOT NULL DEFAULT '',
  `Campo3` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DatoAdicionalDetalleRemisionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DatoAdicionalDetalleVenta` (
  `DatoAdicionalDetalleVentaId` INT NOT NULL AUTO_INCREMENT,
  `DetalleVentaId` INT NOT NULL DEFAULT 0,
  `Descripcion` TEXT NULL,
  `Campo1` VARCHAR(250) NOT NULL DEFAULT '',
  `Campo2` VARCHAR(250) NOT NULL DEFAULT '',
  `Campo3` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DatoAdicionalDetalleVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DatoAdicionalVenta` (
  `DatoAdicionalVentaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DatoAdicionalVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DatoEntregaPedido` (
  `DatoEntregaPedidoId` INT NOT NULL AUTO_INCREMENT,
  `PedidoId` INT NOT NULL DEFAULT 0,
  `AreaDistribucionEntregaId` INT NOT NULL DEFAULT 0,
  `Direccion` VARCHAR(250) NOT NULL DEFAULT '',
  `Telefonos` VARCHAR(250) NOT NULL DEFAULT '',
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Ubicacion` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DatoEntregaPedidoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DatoEntregaTerceroCliente` (
  `DatoEntregaTerceroClienteId` INT NOT NULL AUTO_INCREMENT,
  `TerceroClienteId` INT NOT NULL DEFAULT 0,
  `AreaDistribucionEntregaId` INT NOT NULL DEFAULT 0,
  `Direccion` VARCHAR(250) NOT NULL DEFAULT '',
  `Telefonos` VARCHAR(250) NOT NULL DEFAULT '',
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Ubicacion` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DatoEntregaTerceroClienteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DatoExportacionRemision` (
  `DatoExportacionVentaId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  `TipoExportacionId` INT NOT NULL DEFAULT 0,
  `RegimenExportacionId` INT NOT NULL DEFAULT 0,
  `IncoTermId` INT NOT NULL DEFAULT 0,
  `LugarIncoTermId` INT NOT NULL DEFAULT 0,
  `PaisOrigenId` INT NOT NULL DEFAULT 0,
  `PaisDestinoId` INT NOT NULL DEFAULT 0,
  `PaisAdquisicionId` INT NOT NULL DEFAULT 0,
  `PuertoEmbarqueId` INT NOT NULL DEFAULT 0,
  `PuertoDestinoId` INT NOT NULL DEFAULT 0,
  `NombreVapor` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreNaviera` VARCHAR(250) NOT NULL DEFAULT '',
  `NormaAndina` VARCHAR(250) NOT NULL DEFAULT '',
  `CredencialAduana` VARCHAR(250) NOT NULL DEFAULT '',
  `SeguroInternacional` VARCHAR(250) NOT NULL DEFAULT '',
  `PesoBruto` VARCHAR(250) NOT NULL DEFAULT '',
  `PesoNeto` VARCHAR(250) NOT NULL DEFAULT '',
  `Marcas` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroLote` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroFlete` VARCHAR(250) NOT NULL DEFAULT '',
  `InformacionAdicional` VARCHAR(250) NOT NULL DEFAULT '',
  `DeclaracionAduaneraExportacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Contenedores` VARCHAR(250) NOT NULL DEFAULT '',
  `GuiaEmbarque` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroCorrelativo` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroContrato` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroCertificadoOrigen` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmbarque` DATETIME NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DatoExportacionVenta` (
  `DatoExportacionVentaId` INT NOT NULL AUTO_INCREMENT,
  `VentaId` INT NOT NULL DEFAULT 0,
  `TipoExportacionId` INT NOT NULL DEFAULT 0,
  `RegimenExportacionId` INT NOT NULL DEFAULT 0,
  `IncoTermId` INT NOT NULL DEFAULT 0,
  `LugarIncoTermId` INT NOT NULL DEFAULT 0,
  `PaisOrigenId` INT NOT NULL DEFAULT 0,
  `PaisDestinoId` INT NOT NULL DEFAULT 0,
  `PaisAdquisicionId` INT NOT NULL DEFAULT 0,
  `PuertoEmbarqueId` INT NOT NULL DEFAULT 0,
  `PuertoDestinoId` INT NOT NULL DEFAULT 0,
  `NombreVapor` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreNaviera` VARCHAR(250) NOT NULL DEFAULT '',
  `NormaAndina` VARCHAR(250) NOT NULL DEFAULT '',
  `CredencialAduana` VARCHAR(250) NOT NULL DEFAULT '',
  `SeguroInternacional` VARCHAR(250) NOT NULL DEFAULT '',
  `PesoBruto` VARCHAR(250) NOT NULL DEFAULT '',
  `PesoNeto` VARCHAR(250) NOT NULL DEFAULT '',
  `Marcas` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroLote` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroFlete` VARCHAR(250) NOT NULL DEFAULT '',
  `InformacionAdicional` VARCHAR(250) NOT NULL DEFAULT '',
  `DeclaracionAduaneraExportacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Contenedores` VARCHAR(250) NOT NULL DEFAULT '',
  `GuiaEmbarque` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroCorrelativo` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroContrato` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroCertificadoOrigen` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmbarque` DATETIME NULL,
  `Semana` VARCHAR(250) NOT NULL DEFAULT '',
  `Sello` VARCHAR(250) NOT NULL DEFAULT '',
  `Temperatura` VARCHAR(250) NOT NULL DEFAULT '',
  `Subpartida` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoIngresoExteriorId` INT NOT NULL DEFAULT 0,
  `IngresoExteriorGravadoRenta` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DatoExportacionVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DepartamentoNomina` (
  `DepartamentoNominaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DepartamentoNominaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Descuento` (
  `DescuentoId` INT NOT NULL AUTO_INCREMENT,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Porcentaje` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DescuentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DescuentoPrecioProducto` (
  `DescuentoPrecioProductoId` INT NOT NULL AUTO_INCREMENT,
  `PrecioProductoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DescuentoPrecioProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DescuentoPrecioServicio` (
  `DescuentoPrecioServicioId` INT NOT NULL AUTO_INCREMENT,
  `PrecioServicioId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DescuentoPrecioServicioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DescuentoPrecioTercero` (
  `DescuentoPrecioTerceroId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DescuentoPrecioTerceroId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Despacho` (
  `DespachoId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `VehiculoId` INT NOT NULL DEFAULT 0,
  `FechaEntrega` DATETIME NULL,
  `FechaSalida` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `Placa` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`DespachoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Despacho_Compra` (
  `Despacho_Compra_Id` INT NOT NULL AUTO_INCREMENT,
  `DespachoId` INT NULL DEFAULT 0,
  `CompraId` INT NULL DEFAULT 0,
  PRIMARY KEY (`Despacho_Compra_Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleCampoReporte` (
  `DetalleCampoReporteId` INT NOT NULL AUTO_INCREMENT,
  `ReporteId` INT NOT NULL DEFAULT 0,
  `CampoId` INT NOT NULL DEFAULT 0,
  `Titulo` VARCHAR(250) NOT NULL DEFAULT '',
  `Ancho` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Alineacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Total` VARCHAR(250) NOT NULL DEFAULT '',
  `Orden` INT NOT NULL DEFAULT 0,
  `Visible` CHAR(1) NOT NULL DEFAULT 'N',
  `TipoDato` VARCHAR(250) NOT NULL DEFAULT '',
  `Decimales` INT NOT NULL DEFAULT 0,
  `Seleccionado` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleCampoReporteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleChequeLibroCaja` (
  `DetalleChequeLibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `DetalleLibroCajaDetalleId` INT NOT NULL DEFAULT 0,
  `DetalleLibroCajaChequeId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleChequeLibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleCierreCaja` (
  `DetalleCierreCajaId` INT NOT NULL AUTO_INCREMENT,
  `CierreCajaId` INT NOT NULL DEFAULT 0,
  `TipoDetalleCierreCajaId` INT NOT NULL DEFAULT 0,
  `Detalle` TEXT NULL,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleCierreCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleCompra` (
  `DetalleCompraId` INT NOT NULL AUTO_INCREMENT,
  `CompraId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionImpuestoRentaId` INT NOT NULL DEFAULT 0,
  `ImpuestoValorAgregadoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadOptima` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadDevueltas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadOrdenesProduccion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVAUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  `NumeroBultos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UnidadesBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadBultos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UnidadesAdicionalesBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeRetencionRenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorRetencionRenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PermitirFraccionUnidad` VARCHAR(250) NOT NULL DEFAULT '',
  `PermitirFraccionBulto` VARCHAR(250) NOT NULL DEFAULT '',
  `Lote` VARCHAR(250) NOT NULL DEFAULT '',
  `LoteCompra` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaElaboracion` DATETIME NULL,
  `FechaCaducidad` DATETIME NULL,
  PRIMARY KEY (`DetalleCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleCompra_DetalleOtrosEgresos` (
  `DetalleCompra_DetalleOtrosEgresosId` INT NOT NULL AUTO_INCREMENT,
  `DetalleCompraId` INT NOT NULL DEFAULT 0,
  `DetalleOtrosEgresosId` INT NOT NULL DEFAULT 0,
  `SaldoBodegaId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleCompra_DetalleOtrosEgresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleCompra_TransformacionProducto` (
  `DetalleCompra_TransformacionProductoId` INT NOT NULL AUTO_INCREMENT,
  `DetalleCompraId` INT NOT NULL DEFAULT 0,
  `TransformacionProductoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleCompra_TransformacionProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleCostoIndirectoOrdenProduccion` (
  `DetalleCostoIndirectoOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `NumeroComprobanteDiario` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreTipoComprobanteDiario` VARCHAR(250) NOT NULL DEFAULT '',
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleCostoIndirectoOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleDatoAdicionalVenta` (
  `DetalleDatoAdicionalVentaId` INT NOT NULL AUTO_INCREMENT,
  `VentaId` INT NOT NULL DEFAULT 0,
  `DatoAdicionalVentaId` INT NOT NULL DEFAULT 0,
  `Dato` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DetalleDatoAdicionalVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleDespacho` (
  `DetallDespachoId` INT NOT NULL AUTO_INCREMENT,
  `DespachoId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `ComprobanteId` INT NOT NULL DEFAULT 0,
  `ReciboCobro` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DetallDespachoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleDocumento` (
  `DetalleDocumentoId` INT NOT NULL AUTO_INCREMENT,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Indice` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleDocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleDocumentoDashboard` (
  `DetalleDocumentoDashboardId` INT NOT NULL AUTO_INCREMENT,
  `DashboardId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `Cantidad` INT NOT NULL DEFAULT 0,
  `Total` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleDocumentoDashboardId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleEfectivoLibroCaja` (
  `DetalleEfectivoLibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleEfectivoLibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleEgresoActivoBiologicoOrdenProduccion` (
  `DetalleEgresoActivoBiologicoOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  `TipoActivoBiologicoId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `PerdidasPorMuerte` INT NOT NULL DEFAULT 0,
  `OtrosEgresos` INT NOT NULL DEFAULT 0,
  `Ventas` INT NOT NULL DEFAULT 0,
  `Cantidad` INT NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleEgresoActivoBiologicoOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleFormatoDocumento` (
  `DetalleFormatoDocumentoId` INT NOT NULL AUTO_INCREMENT,
  `FormatoDocumentoId` INT NOT NULL DEFAULT 0,
  `CampoId` INT NOT NULL DEFAULT 0,
  `VariableEntornoId` INT NOT NULL DEFAULT 0,
  `X` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Y` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Visible` CHAR(1) NOT NULL DEFAULT 'N',
  `Etiqueta` VARCHAR(250) NOT NULL DEFAULT '',
  `Detalle` INT NOT NULL DEFAULT 0,
  `Alineacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Longitud` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Decimales` INT NOT NULL DEFAULT 0,
  `TamanoFuente` INT NOT NULL DEFAULT 0,
  `Ubicacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoDato` VARCHAR(250) NOT NULL DEFAULT '',
  `Formato` VARCHAR(250) NOT NULL DEFAULT '',
  `Caracter` VARCHAR(250) NOT NULL DEFAULT '',
  `CultureInfo` VARCHAR(250) NOT NULL DEFAULT '',
  `Indice` INT NOT NULL DEFAULT 0,
  `Imagen` LONGBLOB NULL,
  PRIMARY KEY (`DetalleFormatoDocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleFormulaOrdenProduccion` (
  `DetalleFormulaOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `FormulaOrdenProduccionId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadAcumulada` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Indice` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Porcentaje` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleFormulaOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleFormulaOrdenProduccion_DetalleOtrosEgresos` (
  `DetalleFormulaOrdenProduccion_DetalleOtrosEgresosId` INT NOT NULL AUTO_INCREMENT,
  `DetalleFormulaOrdenProduccionId` INT NOT NULL DEFAULT 0,
  `DetalleOtrosEgresosId` INT NOT NULL DEFAULT 0,
  `Porcentaje` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleFormulaOrdenProduccion_DetalleOtrosEgresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleGasto` (
  `DetalleGastoId` INT NOT NULL AUTO_INCREMENT,
  `GastoId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleGastoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleInventario` (
  `DetalleInventarioId` INT NOT NULL AUTO_INCREMENT,
  `InventarioId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `FechaEmisionDetalle` DATETIME NULL,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DetalleInventarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleInventarioFisico` (
  `DetalleInventarioFisicoId` INT NOT NULL AUTO_INCREMENT,
  `InventarioFisicoId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Diferencia` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadCajas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UnidadesCaja` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UnidadesAdicionalesCaja` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PermitirFraccionUnidad` VARCHAR(250) NOT NULL DEFAULT '',
  `PermitirFraccionCaja` VARCHAR(250) NOT NULL DEFAULT '',
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoCaja` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`DetalleInventarioFisicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleLibroCaja` (
  `DetalleLibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `DetalleLibroCajaCruceId` INT NOT NULL DEFAULT 0,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `CuentaCorrienteId` INT NOT NULL DEFAULT 0,
  `BancoId` INT NOT NULL DEFAULT 0,
  `NotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  `MetodoPagoId` INT NOT NULL DEFAULT 0,
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoCancelacion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `FechaVencimiento` DATETIME NULL,
  `NumeroDocumento` VARCHAR(250) NOT NULL DEFAULT '',
  `Titular` VARCHAR(250) NOT NULL DEFAULT '',
  `Concepto` TEXT NULL,
  `MontoEfectivo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoCheques` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoVouchers` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Cobrado` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleLibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleLibroDiario` (
  `DetalleLibroDiarioId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `NumeroDocumento` VARCHAR(250) NOT NULL DEFAULT '',
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Debe` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Haber` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleLibroDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleManoObraDirectaOrdenProduccion` (
  `DetalleManoObraDirectaOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `NumeroComprobanteDiario` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreTipoComprobanteDiario` VARCHAR(250) NOT NULL DEFAULT '',
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleManoObraDirectaOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleMetodoPagoCuentaPorCobrar` (
  `DetalleMetodoPagoCuentaPorCobrarId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorCobrarId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `CuentaCorrienteId` INT NOT NULL DEFAULT 0,
  `BancoId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionIVAId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionImpuestoRentaId` INT NOT NULL DEFAULT 0,
  `MetodoPagoId` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `FechaVencimiento` DATETIME NULL,
  `NumeroDocumento` VARCHAR(250) NOT NULL DEFAULT '',
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleMetodoPagoCuentaPorCobrarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleMetodoPagoCuentaPorPagar` (
  `DetalleMetodoPagoCuentaPorPagarId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorPagarId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `CuentaCorrienteId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionIVAId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionImpuestoRentaId` INT NOT NULL DEFAULT 0,
  `MetodoPagoId` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `FechaVencimiento` DATETIME NULL,
  `NumeroDocumento` VARCHAR(250) NOT NULL DEFAULT '',
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleMetodoPagoCuentaPorPagarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleMetodoPagoVenta` (
  `DetalleMetodoPagoVentaId` INT NOT NULL AUTO_INCREMENT,
  `VentaId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `CuentaCorrienteId` INT NOT NULL DEFAULT 0,
  `BancoId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionIVAId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionImpuestoRentaId` INT NOT NULL DEFAULT 0,
  `MetodoPagoId` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `FechaVencimiento` DATETIME NULL,
  `NumeroDocumento` VARCHAR(250) NOT NULL DEFAULT '',
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleMetodoPagoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleNotaCreditoCompra` (
  `DetalleNotaCreditoCompraId` INT NOT NULL AUTO_INCREMENT,
  `NotaCreditoCompraId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `ImpuestoValorAgregadoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioNeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVAUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `CostoSeleccionado` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  `CostoBulto` DECIMAL(18,8) NULL DEFAULT 0,
  `UnidadesBulto` DECIMAL(18,8) NULL DEFAULT 0,
  `CantidadBultos` DECIMAL(18,8) NULL DEFAULT 0,
  `NumeroBultos` DECIMAL(18,8) NULL DEFAULT 0,
  `UnidadesAdicionalesBulto` DECIMAL(18,8) NULL DEFAULT 0,
  PRIMARY KEY (`DetalleNotaCreditoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleNotaCreditoVenta` (
  `DetalleNotaCreditoVentaId` INT NOT NULL AUTO_INCREMENT,
  `NotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `ImpuestoValorAgregadoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVAUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioNeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalCosto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `CostoSeleccionado` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`DetalleNotaCreditoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleNotaDebitoCompra` (
  `DetalleNotaDebitoCompraId` INT NOT NULL AUTO_INCREMENT,
  `NotaDebitoCompraId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleNotaDebitoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleNotaDebitoVenta` (
  `DetalleNotaDebitoVentaId` INT NOT NULL AUTO_INCREMENT,
  `NotaDebitoVentaId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleNotaDebitoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleNutrienteFormulaOrdenProduccion` (
  `FormulaOrdenProduccionId` INT NOT NULL DEFAULT 0,
  `NutrienteId` INT NOT NULL DEFAULT 0,
  `AnalisisIndustrial` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `AnalisisComercial` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoAnalisisComercial` VARCHAR(250) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleOrdenCompra` (
  `DetalleOrdenCompraId` INT NOT NULL AUTO_INCREMENT,
  `OrdenCompraId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `PorcentajeImpuesto` DECIMAL(18,8) NULL DEFAULT 0,
  `PorcentajeImpuestoEspecial` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `CantidadDevueltas` DECIMAL(18,8) NULL DEFAULT 0,
  `ValorImpuesto` DECIMAL(18,8) NULL DEFAULT 0,
  `ValorImpuestoEspecial` DECIMAL(18,8) NULL DEFAULT 0,
  `ValorDescuento` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalDescuento` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalImpuesto` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalImpuestoEspecial` DECIMAL(18,8) NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalNeto` DECIMAL(18,8) NULL DEFAULT 0,
  `Impuesto` VARCHAR(250) NOT NULL DEFAULT '',
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `ImpuestoValorAgregadoId` INT NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NULL DEFAULT 0,
  `IVAUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `DescuentoUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalIVA` DECIMAL(18,8) NULL DEFAULT 0,
  PRIMARY KEY (`DetalleOrdenCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleOtrosEgresos` (
  `DetalleOtrosEgresosId` INT NOT NULL AUTO_INCREMENT,
  `OtrosEgresosId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadDespachadas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  `NumeroBultos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UnidadesBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UnidadesAdicionalesBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadBultos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleOtrosEgresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleOtrosIngresos` (
  `DetalleOtrosIngresosId` INT NOT NULL AUTO_INCREMENT,
  `OtrosIngresosId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  `NumeroBultos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UnidadesBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UnidadesAdicionalesBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadBultos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleOtrosIngresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetallePedido` (
  `DetallePedidoId` INT NOT NULL AUTO_INCREMENT,
  `PedidoId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `ImpuestoValorAgregadoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NULL DEFAULT 0,
  `DescuentoUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NULL DEFAULT 0,
  `IVAUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioNeto` DECIMAL(18,8) NULL DEFAULT 0,
  `NumeroBultos` DECIMAL(18,8) NULL DEFAULT 0,
  `UnidadesBulto` DECIMAL(18,8) NULL DEFAULT 0,
  `UnidadesAdicionalesBulto` DECIMAL(18,8) NULL DEFAULT 0,
  `CantidadDevueltas` DECIMAL(18,8) NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalDescuento` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalIVA` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalNeto` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoUnitarioPrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalPrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalDescuentoPrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadRemitidas` DECIMAL(18,8) NULL DEFAULT 0,
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `CostoSeleccionado` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  `FacturarSinStock` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarStockGlobal` VARCHAR(250) NOT NULL DEFAULT '',
  `PermitirFraccionUnidad` VARCHAR(250) NOT NULL DEFAULT '',
  `PermitirFraccionBulto` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DetallePedidoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleParametroNutrienteProductoCompra` (
  `DetalleParametroNutrienteProductoCompraId` INT NOT NULL AUTO_INCREMENT,
  `ParametroNutriente_ProductoId` INT NOT NULL DEFAULT 0,
  `DetalleCompraId` INT NOT NULL DEFAULT 0,
  `Valor` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DetalleParametroNutrienteProductoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetallePesoBascula` (
  `DetallePesoBasculaId` INT NOT NULL AUTO_INCREMENT,
  `Indice` INT NOT NULL DEFAULT 0,
  `PesoBasculaId` INT NOT NULL DEFAULT 0,
  `PesoBruto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PesoNeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Tara` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Quintales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Libras` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetallePesoBasculaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetallePesoCompra` (
  `DetallePesoCompraId` INT NOT NULL AUTO_INCREMENT,
  `DetalleCompraId` INT NOT NULL DEFAULT 0,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Tara` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadNeta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadHumedad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadImpuresas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadFermentacion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadVarios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeHumedad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeImpurezas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeFermentacion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeVarios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Recargo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetallePesoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleProduccionActivoBiologico` (
  `DetalleProduccionActivoBiologicoId` INT NOT NULL AUTO_INCREMENT,
  `DetalleOtrosIngresosId` INT NOT NULL DEFAULT 0,
  `TipoProduccionId` INT NOT NULL DEFAULT 0,
  `CantidadBruta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadDefectuosas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadNeta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeProduccion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleProduccionActivoBiologicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleProforma` (
  `DetalleProformaId` INT NOT NULL AUTO_INCREMENT,
  `ProformaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `ImpuestoValorAgregadoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NULL DEFAULT 0,
  `DescuentoUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NULL DEFAULT 0,
  `IVAUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioNeto` DECIMAL(18,8) NULL DEFAULT 0,
  `NumeroBultos` DECIMAL(18,8) NULL DEFAULT 0,
  `UnidadesBulto` DECIMAL(18,8) NULL DEFAULT 0,
  `UnidadesAdicionalesBulto` DECIMAL(18,8) NULL DEFAULT 0,
  `CantidadDevueltas` DECIMAL(18,8) NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalDescuento` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalIVA` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalNeto` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoUnitarioPrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalPrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalDescuentoPrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadRemitidas` DECIMAL(18,8) NULL DEFAULT 0,
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `CostoSeleccionado` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  `FacturarSinStock` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarStockGlobal` VARCHAR(250) NOT NULL DEFAULT '',
  `PermitirFraccionUnidad` VARCHAR(250) NOT NULL DEFAULT '',
  `PermitirFraccionBulto` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DetalleProformaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleReembolsoCompra` (
  `DetalleReembolsoCompraId` INT NOT NULL AUTO_INCREMENT,
  `CompraId` INT NOT NULL DEFAULT 0,
  `TipoComprobanteId` INT NOT NULL DEFAULT 0,
  `TipoIdentificacionId` INT NOT NULL DEFAULT 0,
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `Identificacion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoObjeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Excentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ICE` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleReembolsoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleRemision` (
  `DetalleRemisionId` INT NOT NULL AUTO_INCREMENT,
  `RemisionId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NumeroBultos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `UnidadesBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UnidadesAdicionalesBulto` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `DetalleVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleRemisionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleRemisionPorOrdenProduccion` (
  `DetalleRemisionPorOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `DetalleRemisionId` INT NOT NULL DEFAULT 0,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleRemisionPorOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleReporte` (
  `DetalleReporteId` INT NOT NULL AUTO_INCREMENT,
  `ParametroReporteId` BIGINT NULL DEFAULT 0,
  `ReporteId` BIGINT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleReporteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleRetencionImpuestoRenta` (
  `DetalleRetencionImpuestoRentaId` INT NOT NULL AUTO_INCREMENT,
  `RetencionImpuestoId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionImpuestoRentaId` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Porcentaje` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `Valor` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadCajasBanano` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioCajasBanano` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleRetencionImpuestoRentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleRetencionIVA` (
  `DetalleRetencionIVAId` INT NOT NULL AUTO_INCREMENT,
  `RetencionImpuestoId` INT NOT NULL DEFAULT 0,
  `PorcentajeRetencionIVAId` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NULL DEFAULT 0,
  `Porcentaje` DECIMAL(18,8) NULL DEFAULT 0,
  `Valor` DECIMAL(18,8) NULL DEFAULT 0,
  PRIMARY KEY (`DetalleRetencionIVAId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleRol` (
  `DetalleRolId` INT NOT NULL AUTO_INCREMENT,
  `RolId` INT NOT NULL DEFAULT 0,
  `BaseDato` VARCHAR(250) NOT NULL DEFAULT '',
  `Rutina` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DetalleRolId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSeccionReporte` (
  `DetalleSeccionReporteId` INT NOT NULL AUTO_INCREMENT,
  `ReporteId` INT NOT NULL DEFAULT 0,
  `CampoAgrupamientoId` INT NOT NULL DEFAULT 0,
  `Total` VARCHAR(250) NOT NULL DEFAULT '',
  `Orden` INT NOT NULL DEFAULT 0,
  `Seleccionado` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSeccionReporteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSerieProductoCompra` (
  `DetalleSerieProductoCompraId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  `DetalleCompraId` INT NOT NULL DEFAULT 0,
  `Devolucion` INT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSerieProductoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSerieProductoInventario` (
  `DetalleSerieProductoInventarioId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  `DetalleInventarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSerieProductoInventarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSerieProductoNotaCreditoCompra` (
  `DetalleSerieProductoNotaCreditoCompraId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  `DetalleNotaCreditoCompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSerieProductoNotaCreditoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSerieProductoNotaCreditoVenta` (
  `DetalleSerieProductoNotaCreditoVentaId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  `DetalleNotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSerieProductoNotaCreditoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSerieProductoOtrosEgresos` (
  `DetalleSerieProductoOtrosEgresosId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  `DetalleOtrosEgresosId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSerieProductoOtrosEgresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSerieProductoOtrosIngresos` (
  `DetalleSerieProductoOtrosIngresosId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  `DetalleOtrosIngresosId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSerieProductoOtrosIngresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSerieProductoPedido` (
  `DetalleSerieProductoPedidoId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  `DetallePedidoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSerieProductoPedidoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSerieProductoProforma` (
  `DetalleSerieProductoProformaId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  `DetalleProformaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSerieProductoProformaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleSerieProductoVenta` (
  `DetalleSerieProductoVentaId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  `DetalleVentaId` INT NOT NULL DEFAULT 0,
  `Devolucion` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleSerieProductoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleValorFisicoCierreCaja` (
  `DetalleValorFisicoCierreCajaId` INT NOT NULL AUTO_INCREMENT,
  `ValorFisicoId` INT NOT NULL DEFAULT 0,
  `CierreCajaId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleValorFisicoCierreCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleVenta` (
  `DetalleVentaId` INT NOT NULL AUTO_INCREMENT,
  `VentaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `ImpuestoValorAgregadoId` INT NOT NULL DEFAULT 0,
  `PrecioCodigoProductoId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NULL DEFAULT 0,
  `DescuentoUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NULL DEFAULT 0,
  `IVAUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioNeto` DECIMAL(18,8) NULL DEFAULT 0,
  `NumeroBultos` DECIMAL(18,8) NULL DEFAULT 0,
  `UnidadesBulto` DECIMAL(18,8) NULL DEFAULT 0,
  `UnidadesAdicionalesBulto` DECIMAL(18,8) NULL DEFAULT 0,
  `CantidadDevueltas` DECIMAL(18,8) NULL DEFAULT 0,
  `CantidadCodigoProducto` DECIMAL(18,8) NULL DEFAULT 0,
  `CantidadBultos` DECIMAL(18,8) NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NULL DEFAULT 0,
  `TotalCosto` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalDescuento` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalIVA` DECIMAL(18,8) NULL DEFAULT 0,
  `SubtotalNeto` DECIMAL(18,8) NULL DEFAULT 0,
  `PrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoUnitarioPrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalPrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalDescuentoPrecioVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadRemitidas` DECIMAL(18,8) NULL DEFAULT 0,
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `CostoSeleccionado` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  `FacturarSinStock` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarStockGlobal` VARCHAR(250) NOT NULL DEFAULT '',
  `PermitirFraccionUnidad` VARCHAR(250) NOT NULL DEFAULT '',
  `PermitirFraccionBulto` VARCHAR(250) NOT NULL DEFAULT '',
  `BodegaId` INT NOT NULL DEFAULT 0,
  `DeterioroCalor` DECIMAL(12,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleVenta_OrdenProduccion` (
  `DetalleVenta_OrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `DetalleVentaId` INT NOT NULL DEFAULT 0,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleVenta_OrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DetalleVentaActivoBiologicoOrdenProduccion` (
  `DetalleVentaActivoBiologicoOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  `DetalleVentaId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`DetalleVentaActivoBiologicoOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DistritoAduanero` (
  `DistritoAduaneroId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DistritoAduaneroId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `DistritoAduanero_Puerto` (
  `DistritoAduanero_PuertoId` INT NOT NULL AUTO_INCREMENT,
  `DistritoAduaneroId` INT NOT NULL DEFAULT 0,
  `PuertoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`DistritoAduanero_PuertoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Documento` (
  `DocumentoId` INT NOT NULL AUTO_INCREMENT,
  `ModuloId` INT NOT NULL DEFAULT 0,
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Formato` VARCHAR(250) NOT NULL DEFAULT '',
  `Comprobante` VARCHAR(250) NOT NULL DEFAULT '',
  `Reporte` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`DocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Ecp` (
  `EcpId` INT NOT NULL AUTO_INCREMENT,
  `CodigoX` VARCHAR(250) NOT NULL DEFAULT '',
  `CodigoY` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Formula` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`EcpId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Efe` (
  `EfeId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Formula` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`EfeId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `EjercicioContable` (
  `EjercicioContableId` INT NOT NULL AUTO_INCREMENT,
  `Ejercicio` INT NOT NULL DEFAULT 0,
  `Descripcion` TEXT NULL,
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `Advertencias` VARCHAR(250) NOT NULL DEFAULT '',
  `Errores` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `EstadoSituacionInicial` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`EjercicioContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Empresa` (
  `EmpresaId` INT NOT NULL AUTO_INCREMENT,
  `PaisId` INT NOT NULL DEFAULT 0,
  `RepresentanteLegalId` INT NOT NULL DEFAULT 0,
  `TipoAgenteRetencionId` INT NOT NULL DEFAULT 0,
  `TipoIdentificacionId` INT NOT NULL DEFAULT 0,
  `TipoPersonaId` INT NOT NULL DEFAULT 0,
  `ContadorId` INT NOT NULL DEFAULT 0,
  `TokenId` INT NOT NULL DEFAULT 0,
  `Identificacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `RazonSocial` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreComercial` VARCHAR(250) NOT NULL DEFAULT '',
  `Ciudad` VARCHAR(250) NOT NULL DEFAULT '',
  `Direccion` VARCHAR(250) NOT NULL DEFAULT '',
  `Telefonos` VARCHAR(250) NOT NULL DEFAULT '',
  `Email` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `RegistroEmpresarial` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `ClaseContribuyente` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaInicio` DATETIME NULL,
  `FechaInscripcion` DATETIME NULL,
  `FechaConstitucion` DATETIME NULL,
  `ActividadEconomicaPrincipal` VARCHAR(250) NOT NULL DEFAULT '',
  `ObligacionesTributarias` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroEstablecimientosAbiertos` INT NOT NULL DEFAULT 0,
  `NumeroEstablecimientosCerrados` INT NOT NULL DEFAULT 0,
  `Jurisdiccion` VARCHAR(250) NOT NULL DEFAULT '',
  `Resolucion` VARCHAR(250) NOT NULL DEFAULT '',
  `ContribuyenteEspecial` VARCHAR(250) NOT NULL DEFAULT '',
  `ObligadoContabilidad` CHAR(1) NOT NULL DEFAULT 'N',
  `EjercicioInicial` INT NOT NULL DEFAULT 0,
  `PeriodoInicial` INT NOT NULL DEFAULT 0,
  `EjerciciosHistoria` INT NOT NULL DEFAULT 0,
  `EjercicioFiscal` INT NOT NULL DEFAULT 0,
  `PeriodoFiscal` INT NOT NULL DEFAULT 0,
  `PeriodosHistoria` INT NOT NULL DEFAULT 0,
  `PeriodoInicialEjercicio` INT NOT NULL DEFAULT 0,
  `PeriodosEjercicio` INT NOT NULL DEFAULT 0,
  `TipoAmbienteComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoEmisionComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `ServidorSmtpComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `PuertoServidorSmtpComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `UsuarioSmtpComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `PasswordSmtpComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `EmailEmisorComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `ArchivoEmailComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `ArchivoCertificadoComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `PasswordCertificadoComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoPublicacionComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoContenedorCertificadoComprobantesElectronicos` VARCHAR(250) NOT NULL DEFAULT '',
  `ComprobantesElectronicos` CHAR(1) NOT NULL DEFAULT 'N',
  `ComercioExterior` CHAR(1) NOT NULL DEFAULT 'N',
  `ClaveInterna` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaInicioContabilidad` DATETIME NULL,
  `CuentaContableCapitalId` INT NOT NULL DEFAULT 0,
  `CuentaContableResultadoId` INT NOT NULL DEFAULT 0,
  `CuentaContableResultadoAcumuladoId` INT NOT NULL DEFAULT 0,
  `BaseDatos` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmisionCertificadoComprobantesElectronicos` DATETIME NULL,
  `FechaCaducidadCertificadoComprobantesElectronicos` DATETIME NULL,
  `DirectorioArchivosCEPublicadosServidorLocal` VARCHAR(250) NOT NULL DEFAULT '',
  `Contabilidad` enum('S','N') NOT NULL DEFAULT 'N',
  `SSLComprobantesElectronicos` enum('S','N') NOT NULL DEFAULT 'N',
  PRIMARY KEY (`EmpresaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Encuesta` (
  `EncuestaId` INT NOT NULL AUTO_INCREMENT,
  `CuestionarioId` INT NOT NULL DEFAULT 0,
  `Tabla` VARCHAR(250) NOT NULL DEFAULT '',
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`EncuestaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Eri` (
  `EriId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Formula` VARCHAR(250) NOT NULL DEFAULT '',
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`EriId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Esf` (
  `EsfId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Formula` VARCHAR(250) NOT NULL DEFAULT '',
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`EsfId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Establecimiento` (
  `EstablecimientoId` INT NOT NULL AUTO_INCREMENT,
  `EmpresaId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreComercial` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `Direccion` VARCHAR(250) NOT NULL DEFAULT '',
  `Telefonos` VARCHAR(250) NOT NULL DEFAULT '',
  `Email` VARCHAR(250) NOT NULL DEFAULT '',
  `Ciudad` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreComercialExtendido` VARCHAR(250) NOT NULL DEFAULT '',
  `ActividadesEconomicas` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaInicio` DATETIME NULL,
  `FechaCierre` DATETIME NULL,
  `FechaReinicio` DATETIME NULL,
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `ComprobantesElectronicos` CHAR(1) NOT NULL DEFAULT 'N',
  `Notas` TEXT NULL,
  PRIMARY KEY (`EstablecimientoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `EstadoDocumento` (
  `EstadoDocumentoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`EstadoDocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `EstadoDocumento_Documento` (
  `EstadoDocumento_DocumentoId` INT NOT NULL AUTO_INCREMENT,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `ComprobanteId` INT NOT NULL DEFAULT 0,
  `SesionId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Motivo` TEXT NULL,
  PRIMARY KEY (`EstadoDocumento_DocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `EtapaActivoBiologico` ( `EtapaActivoBiologicoId` int(10) unsigned NOT NULL AUTO_INCREMENT, `Codigo` varchar(2) NOT NULL, `Nombre` varchar(45) NOT NULL, PRIMARY KEY(`EtapaActivoBiologicoId`) ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `EtapaActivoBiologico_OrdenProduccion` ( `EtapaActivoBiologico_OrdenProduccionId` int(10) unsigned NOT NULL AUTO_INCREMENT, `EtapaActivoBiologicoId` int(10) unsigned NOT NULL, `OrdenProduccionId` int(10) unsigned NOT NULL, `DiasEtapa` int(10) NOT NULL DEFAULT '0', `DiaInicioEtapa` int(10) NOT NULL DEFAULT '0', PRIMARY KEY(`EtapaActivoBiologico_OrdenProduccionId`) ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Evento` (
  `EventoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  `Teorico` VARCHAR(250) NOT NULL DEFAULT '',
  `Practico` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`EventoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ExcepcionCoactivaRural` (
  `ExcepcionCoactivaId` INT NOT NULL AUTO_INCREMENT,
  `CodCatastral` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`ExcepcionCoactivaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `FactorInteresTarjetaCredito` (
  `FactorInteresTarjetaCreditoId` INT NOT NULL AUTO_INCREMENT,
  `TarjetaCreditoId` INT NOT NULL DEFAULT 0,
  `Tiempo` BIGINT NOT NULL DEFAULT 0,
  `Factor` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Interes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Cuota` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`FactorInteresTarjetaCreditoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Finca` (
  `ParroquiaId` INT NOT NULL DEFAULT 0,
  `RecintoId` INT NOT NULL DEFAULT 0,
  `FincaId` INT NOT NULL AUTO_INCREMENT,
  `ZonaFincaId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`FincaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Finca_TerceroProveedor` (
  `Finca_TerceroProveedorId` INT NOT NULL AUTO_INCREMENT,
  `FincaId` INT NOT NULL DEFAULT 0,
  `TerceroProveedorId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Finca_TerceroProveedorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `FlujoEfectivo` (
  `FlujoEfectivoId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `SaldoAnterior` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SaldoActual` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Variacion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `AjustesDebe` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `AjustesHaber` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `VariacionAjustada` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Fuentes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Usos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Flujo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Recibido` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Pagado` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `InteresesImpuestos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Inversion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Financiamiento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `VariacionBancos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ConciliacionUtilidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`FlujoEfectivoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `FormaPago` (
  `FormaPagoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Dias` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`FormaPagoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `FormatoDocumento` (
  `FormatoDocumentoId` INT NOT NULL AUTO_INCREMENT,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `Matricial` VARCHAR(250) NOT NULL DEFAULT '',
  `MargenSuperior` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MargenInferior` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MargenIzquierdo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MargenDerecho` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ColumnasMatricial` INT NOT NULL DEFAULT 0,
  `FilasMatricial` INT NOT NULL DEFAULT 0,
  `FilasDetalle` INT NOT NULL DEFAULT 0,
  `Predeterminado` CHAR(1) NOT NULL DEFAULT 'N',
  `NombreFormatoDocumento` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreImpresora` VARCHAR(250) NOT NULL DEFAULT '',
  `Continuo` INT NOT NULL DEFAULT 0,
  `Font` VARCHAR(250) NOT NULL DEFAULT '',
  `Detalles` INT NOT NULL DEFAULT 0,
  `Copias` INT NOT NULL DEFAULT 0,
  `NombreArchivo` VARCHAR(250) NOT NULL DEFAULT '',
  `VistaPrevia` VARCHAR(250) NOT NULL DEFAULT '',
  `LimitarFilasDetalle` VARCHAR(250) NOT NULL DEFAULT '',
  `MetodoGeneracion` VARCHAR(250) NOT NULL DEFAULT '',
  `ComandosESCPOSInicioImpresion` VARCHAR(250) NOT NULL DEFAULT '',
  `ComandosESCPOSFinImpresion` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`FormatoDocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `FormulaOrdenProduccion` (
  `FormulaOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `TipoFormulaOrdenProduccionId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaBasicaId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `NombreExtendido` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaCreacion` DATETIME NULL,
  `FechaRevision` DATETIME NULL,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Factor` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`FormulaOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `FormulaOrdenProduccion_OrdenProduccion` (
  `FormulaOrdenProduccion_OrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `FormulaOrdenProduccionId` INT NOT NULL DEFAULT 0,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`FormulaOrdenProduccion_OrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Formulario` (
  `FormularioId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`FormularioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Gasto` (
  `GastoId` INT NOT NULL AUTO_INCREMENT,
  `TipoGastoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Concepto` TEXT NULL,
  `Notas` TEXT NULL,
  `FechaVencimiento` DATETIME NULL,
  `Descuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`GastoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `GeneroProducto` (
  `GeneroProductoId` INT NOT NULL AUTO_INCREMENT,
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`GeneroProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `GrupoProducto` (
  `GrupoProductoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`GrupoProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `GrupoTercero` (
  `GrupoTercero_EventoId` INT NOT NULL DEFAULT 0,
  `GrupoTerceroId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Cliente` CHAR(1) NOT NULL DEFAULT 'N',
  `Proveedor` CHAR(1) NOT NULL DEFAULT 'N',
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `RecargoCompra` VARCHAR(250) NOT NULL DEFAULT '',
  `MontoRecargoCompra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FormatoLiqudacionCompra` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`GrupoTerceroId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `GrupoTercero_TipoOrdenProduccion` (
  `GrupoTercero_TipoOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `GrupoTerceroId` INT NOT NULL DEFAULT 0,
  `TipoOrdenProduccionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`GrupoTercero_TipoOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `HorarioNomina` (
  `HorarioNominaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Descripcion` TEXT NULL,
  `FechaInicio` DATETIME NULL,
  PRIMARY KEY (`HorarioNominaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ImagenProducto` (
  `ImagenProductoId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Imagen` LONGBLOB NULL,
  `Miniatura` LONGBLOB NULL,
  PRIMARY KEY (`ImagenProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ImpuestoValorAgregado` (
  `ImpuestoValorAgregadoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Porcentaje` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  PRIMARY KEY (`ImpuestoValorAgregadoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `IncoTerm` (
  `IncoTermId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`IncoTermId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Inventario` (
  `InventarioId` INT NOT NULL AUTO_INCREMENT,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `ComprobanteId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Concepto` TEXT NULL,
  `TipoMovimiento` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmisionModificada` ENUM('S','N') NOT NULL DEFAULT 'N',
  `Indice` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`InventarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Inventario_Compra` (
  `Inventario_CompraId` INT NOT NULL AUTO_INCREMENT,
  `InventarioId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Inventario_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Inventario_NotaCreditoCompra` (
  `Inventario_NotaCreditoCompraId` INT NOT NULL AUTO_INCREMENT,
  `InventarioId` INT NOT NULL DEFAULT 0,
  `NotaCreditoCompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Inventario_NotaCreditoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Inventario_NotaCreditoVenta` (
  `Inventario_NotaCreditoVentaId` INT NOT NULL AUTO_INCREMENT,
  `InventarioId` INT NOT NULL DEFAULT 0,
  `NotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Inventario_NotaCreditoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Inventario_OtrosEgresos` (
  `Inventario_OtrosEgresosId` INT NOT NULL AUTO_INCREMENT,
  `InventarioId` INT NOT NULL DEFAULT 0,
  `OtrosEgresosId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Inventario_OtrosEgresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Inventario_OtrosIngresos` (
  `Inventario_OtrosIngresosId` INT NOT NULL AUTO_INCREMENT,
  `InventarioId` INT NOT NULL DEFAULT 0,
  `OtrosIngresosId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Inventario_OtrosIngresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Inventario_Venta` (
  `Inventario_VentaId` INT NOT NULL AUTO_INCREMENT,
  `InventarioId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Inventario_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `InventarioFisico` (
  `InventarioFisicoId` INT NOT NULL AUTO_INCREMENT,
  `MotivoMovimientoInventarioId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `OtrosIngresosId` INT NOT NULL DEFAULT 0,
  `OtrosEgresosId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Notas` TEXT NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`InventarioFisicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroBanco` (
  `LibroBancoId` INT NOT NULL AUTO_INCREMENT,
  `PeriodoContableId` INT NOT NULL DEFAULT 0,
  `CuentaCorrienteId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `NumeroDocumento` VARCHAR(250) NOT NULL DEFAULT '',
  `Concepto` TEXT NULL,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Debe` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Haber` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `MontoLetras` VARCHAR(250) NOT NULL DEFAULT '',
  `Indice` INT NOT NULL DEFAULT 0,
  `Saldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Conciliado` TINYINT(1) NOT NULL DEFAULT 0,
  `FechaConciliado` DATE NULL,
  `FechaVencimiento` DATETIME NULL,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `MontoEfectivo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoCheques` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoVouchers` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `CiudadCheque` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`LibroBancoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroBanco_DetalleLibroCaja` (
  `LibroBanco_DetalleLibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `LibroBancoId` INT NOT NULL DEFAULT 0,
  `DetalleLibroCajaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroBanco_DetalleLibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroCaja` (
  `CentroCostoId` INT NOT NULL DEFAULT 0,
  `RequiereCentroCosto` TINYINT(1) NOT NULL DEFAULT 0,
  `LibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `ProcesoId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `NumeroDocumento` INT NOT NULL DEFAULT 0,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Indice` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Concepto` TEXT NULL,
  `Anticipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nomina` VARCHAR(250) NOT NULL DEFAULT '',
  `Viatico` VARCHAR(250) NOT NULL DEFAULT '',
  `RolAnticipo` VARCHAR(250) NOT NULL DEFAULT '',
  `RolPago` VARCHAR(250) NOT NULL DEFAULT '',
  `Anulacion` VARCHAR(250) NOT NULL DEFAULT '',
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroCaja_Compra` (
  `LibroCaja_Compra_Id` INT NOT NULL AUTO_INCREMENT,
  `LibroCajaId` INT NULL DEFAULT 0,
  `CompraId` INT NULL DEFAULT 0,
  PRIMARY KEY (`LibroCaja_Compra_Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroCaja_CuentaPorCobrar` (
  `LibroCaja_CuentaPorCobrarId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorCobrarId` INT NOT NULL DEFAULT 0,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroCaja_CuentaPorCobrarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroCaja_RolAnticipoNomina` (
  `LibroCaja_RolAnticipoNominaId` INT NOT NULL AUTO_INCREMENT,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  `RolAnticipoNominaId` INT NOT NULL DEFAULT 0,
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroCaja_RolAnticipoNominaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroCaja_TurnoVenta` (
  `LibroCaja_TurnoVentaId` INT NOT NULL AUTO_INCREMENT,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  `TurnoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroCaja_TurnoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroCaja_Venta` (
  `LibroCaja_Venta_Id` INT NOT NULL AUTO_INCREMENT,
  `LibroCajaId` INT NULL DEFAULT 0,
  `VentaId` INT NULL DEFAULT 0,
  PRIMARY KEY (`LibroCaja_Venta_Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario` (
  `LibroDiarioId` INT NOT NULL AUTO_INCREMENT,
  `TipoComprobanteDiarioId` INT NOT NULL DEFAULT 0,
  `ProcesoId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `FechaContable` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `NumeroTipoComprobante` INT NOT NULL DEFAULT 0,
  `Secuencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Debe` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Haber` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_Compra` (
  `LibroDiario_CompraId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `librodiario_cuentaporcobrar` (  `LibroDiario_CuentaPorCobrarId` int(11) NOT NULL AUTO_INCREMENT,   `LibroDiarioId` int(10) NOT NULL,   `CuentaPorCobrarId` int(10) NOT NULL,   PRIMARY KEY(`LibroDiario_CuentaPorCobrarId`),   KEY `LibroDiario_CuentaPorCobrar_CuentaPorCobrar` (`CuentaPorCobrarId`),   KEY `LibroDiario_CuentaPorCobrar_LibroDiario` (`LibroDiarioId`),   CONSTRAINT `LibroDiario_CuentaPorCobrar_CuentaPorCobrar` FOREIGN KEY (`CuentaPorCobrarId`) REFERENCES `cuentaporcobrar` (`CuentaPorCobrarId`) ON DELETE CASCADE,   CONSTRAINT `LibroDiario_CuentaPorCobrar_LibroDiario` FOREIGN KEY (`LibroDiarioId`) REFERENCES `librodiario` (`LibroDiarioId`) ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `librodiario_cuentaporpagar` (   `LibroDiario_CuentaPorPagarId` int(10) NOT NULL AUTO_INCREMENT,   `LibroDiarioId` int(10) NOT NULL,   `CuentaPorPagarId` int(10) NOT NULL,   PRIMARY KEY(`LibroDiario_CuentaPorPagarId`),   KEY `LibroDiario_CuentaPorPagar_CuentaPorPagar` (`CuentaPorPagarId`),   KEY `LibroDiario_CuentaPorPagar_LibroDiario` (`LibroDiarioId`),   CONSTRAINT `LibroDiario_CuentaPorPagar_CuentaPorPagar` FOREIGN KEY (`CuentaPorPagarId`) REFERENCES `cuentaporpagar` (`CuentaPorPagarId`) ON DELETE CASCADE,   CONSTRAINT `LibroDiario_CuentaPorPagar_LibroDiario` FOREIGN KEY (`LibroDiarioId`) REFERENCES `librodiario` (`LibroDiarioId`) ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_EjercicioContable` (
  `LibroDiario_EjercicioContableId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_EjercicioContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_LibroBanco` (
  `LibroDiario_LibroBancoId` INT NOT NULL AUTO_INCREMENT,
  `LibroBancoId` INT NOT NULL DEFAULT 0,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_LibroBancoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_LibroCaja` (
  `LibroDiario_LibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_LibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_NotaCreditoCompra` (
  `LibroDiario_NotaCreditoCompraId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `NotaCreditoCompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_NotaCreditoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_NotaCreditoVenta` (
  `LibroDiario_NotaCreditoVentaId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `NotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_NotaCreditoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_NotaDebitoCompra` (
  `LibroDiario_NotaDebitoCompraId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `NotaDebitoCompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_NotaDebitoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_NotaDebitoVenta` (
  `LibroDiario_NotaDebitoVentaId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `NotaDebitoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_NotaDebitoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_OtrosEgresos` (
  `LibroDiario_OtrosEgresosId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `OtrosEgresosId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_OtrosEgresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_OtrosIngresos` (
  `LibroDiario_OtrosIngresosId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `OtrosIngresosId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_OtrosIngresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_PeriodoContable` (
  `LibroDiario_PeriodoContableId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `PeriodoContableId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_PeriodoContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_PuntoVenta` (
  `LibroDiario_PuntoVentaId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `PuntoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_PuntoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_RetencionImpuesto` (
  `LibroDiario_RetencionImpuestoId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `RetencionImpuestoaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_RetencionImpuestoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LibroDiario_Venta` (
  `LibroDiario_VentaId` INT NOT NULL AUTO_INCREMENT,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`LibroDiario_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Licencia` (
  `LicenciaId` INT NOT NULL AUTO_INCREMENT,
  `ID` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Servicio_Respaldos` VARCHAR(250) NOT NULL DEFAULT '',
  `Servicio_Actualizaciones` VARCHAR(250) NOT NULL DEFAULT '',
  `Servicio_Catastro_SRI` VARCHAR(250) NOT NULL DEFAULT '',
  `Servicio_Registro_Civil` VARCHAR(250) NOT NULL DEFAULT '',
  `Servicio_Publicacion_CE` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`LicenciaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LineaProducto` (
  `LineaProductoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoDescuento` VARCHAR(250) NOT NULL DEFAULT '',
  `GeneroProducto` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`LineaProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `LineaProducto_Establecimiento` ( `LineaProducto_EstablecimientoId` int(10) NOT NULL AUTO_INCREMENT, `LineaProductoId` int(10) NOT NULL, `EstablecimientoId` int(10) NOT NULL, PRIMARY KEY(`LineaProducto_EstablecimientoId`), KEY `LineaProducto_Establecimiento_LineaProducto` (`LineaProductoId`), KEY `LineaProducto_Establecimiento_Establecimiento` (`EstablecimientoId`), CONSTRAINT `LineaProducto_Establecimiento_LineaProducto` FOREIGN KEY (`LineaProductoId`) REFERENCES `lineaproducto` (`LineaProductoId`) ON DELETE CASCADE, CONSTRAINT `LineaProducto_Establecimiento_Establecimiento` FOREIGN KEY (`EstablecimientoId`) REFERENCES `establecimiento` (`EstablecimientoId`) ON DELETE CASCADE ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ListaVenta` (
  `ListaVentaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Orden` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`ListaVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MarcaProducto` (
  `MarcaProductoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`MarcaProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Menu` (
  `MenuId` INT NOT NULL AUTO_INCREMENT,
  `ModuloId` INT NOT NULL DEFAULT 0,
  `PermisoId` INT NOT NULL DEFAULT 0,
  `Webform` VARCHAR(250) NOT NULL DEFAULT '',
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Link` VARCHAR(250) NOT NULL DEFAULT '',
  `Descripcion` TEXT NULL,
  `MenuPadreId` INT NOT NULL DEFAULT 0,
  `Nivel` INT NOT NULL DEFAULT 0,
  `Orden` INT NOT NULL DEFAULT 0,
  `IndiceImagen` INT NOT NULL DEFAULT 0,
  `IndiceImagenSeleccionada` INT NOT NULL DEFAULT 0,
  `Formulario` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreArchivo` VARCHAR(250) NOT NULL DEFAULT '',
  `Acoplable` INT NOT NULL DEFAULT 0,
  `TipoFormulario` VARCHAR(250) NOT NULL DEFAULT '',
  `Url` VARCHAR(250) NOT NULL DEFAULT '',
  `Parametros` VARCHAR(250) NOT NULL DEFAULT '',
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `ActivoWeb` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Target` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`MenuId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MetodoPago` (
  `MetodoPagoId` INT NOT NULL AUTO_INCREMENT,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `CodigoATS` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `ComprobanteIngreso` VARCHAR(250) NOT NULL DEFAULT '',
  `ComprobanteEgreso` VARCHAR(250) NOT NULL DEFAULT '',
  `Venta` VARCHAR(250) NOT NULL DEFAULT '',
  `SistemaFinanciero` VARCHAR(250) NOT NULL DEFAULT '',
  `Indice` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`MetodoPagoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MetodosPagoLibroCaja` (
  `MetodosPagoLibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  `MetodoPagoId` INT NOT NULL DEFAULT 0,
  `Debe` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Haber` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`MetodosPagoLibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MetodoValoracionInventario` (
  `MetodoValoracionInventarioId` INT NOT NULL AUTO_INCREMENT,
  `Metodo` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  PRIMARY KEY (`MetodoValoracionInventarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MiembroFamilia` (
  `MiembroFamiliaId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaNacimiento` DATETIME NULL,
  `Sexo` VARCHAR(250) NOT NULL DEFAULT '',
  `SeguroSocial` VARCHAR(250) NOT NULL DEFAULT '',
  `Instruccion` VARCHAR(250) NOT NULL DEFAULT '',
  `LaboraFinca` VARCHAR(250) NOT NULL DEFAULT '',
  `Rol` VARCHAR(250) NOT NULL DEFAULT '',
  `HorasLabora` INT NOT NULL DEFAULT 0,
  `RelacionDependencia` VARCHAR(250) NOT NULL DEFAULT '',
  `IngresoMensual` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`MiembroFamiliaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Modulo` (
  `ModuloId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `Orden` INT NOT NULL DEFAULT 0,
  `Formato` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ModuloId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Modulo_Perfil` (
  `Modulo_PerfilId` INT NOT NULL AUTO_INCREMENT,
  `ModuloId` INT NOT NULL DEFAULT 0,
  `PerfilId` INT NOT NULL DEFAULT 0,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Modulo_PerfilId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Moneda` (
  `MonedaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`MonedaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MotivoAnulacionDocumento` (
  `MotivoAnulacionDocumentoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`MotivoAnulacionDocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MotivoMovimientoCaja` (
  `MotivoMovimientoCajaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Bloquear` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`MotivoMovimientoCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `MotivoMovimientoInventario` (
  `MotivoMovimientoInventarioId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Ingreso` VARCHAR(250) NOT NULL DEFAULT '',
  `Egreso` VARCHAR(250) NOT NULL DEFAULT '',
  `Transferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Transformacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Remision` VARCHAR(250) NOT NULL DEFAULT '',
  `StockGlobal` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`MotivoMovimientoInventarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NivelCuentaContable` (
  `NivelCuentaContableId` INT NOT NULL AUTO_INCREMENT,
  `Nivel` INT NOT NULL DEFAULT 0,
  `Digitos` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`NivelCuentaContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaCreditoCompra` (
  `NotaCreditoCompraId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `SubtotalGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoObjeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ICE` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `SerieReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `AutorizacionReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Miscelaneos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Excentos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `NoObjeto` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Descuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GravadosNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalesNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Gasto` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`NotaCreditoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaCreditoCompra_Compra` (
  `NotaCreditoCompra_CompraId` INT NOT NULL AUTO_INCREMENT,
  `NotaCreditoCompraId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`NotaCreditoCompra_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaCreditoCompra_NotaDebitoCompra` (
  `NotaCreditoCompra_NotaDebitoCompraId` INT NOT NULL AUTO_INCREMENT,
  `NotaCreditoCompraId` INT NOT NULL DEFAULT 0,
  `NotaDebitoCompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`NotaCreditoCompra_NotaDebitoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaCreditoVenta` (
  `NotaCreditoVentaId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `VendedorId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `SubtotalGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoObjeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ICE` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaVencimiento` DATETIME NULL,
  `Miscelaneos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `FechaElaboracion` DATETIME NULL,
  `FechaCaducidad` DATETIME NULL,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Excentos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `NoObjeto` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Descuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GravadosNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalesNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalCostos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Gasto` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`NotaCreditoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaCreditoVenta_Compra` (
  `NotaCreditoVenta_CompraId` INT NOT NULL AUTO_INCREMENT,
  `NotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`NotaCreditoVenta_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaCreditoVenta_Venta` (
  `NotaCreditoVenta_VentaId` INT NOT NULL AUTO_INCREMENT,
  `NotaCreditoVentaId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`NotaCreditoVenta_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaDebitoCompra` (
  `NotaDebitoCompraId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `SujetaRetencion` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoSujetaRetencion` VARCHAR(250) NOT NULL DEFAULT '',
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `SubtotalGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoObjeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroReferencia` VARCHAR(45) NOT NULL DEFAULT '',
  `SerieReferencia` VARCHAR(6) NOT NULL DEFAULT '',
  `AutorizacionReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Excentos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `NoObjeto` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Descuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalRetenciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Gasto` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`NotaDebitoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaDebitoCompra_Compra` (
  `NotaDebitoCompra_CompraId` INT NOT NULL AUTO_INCREMENT,
  `NotaDebitoCompraId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`NotaDebitoCompra_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaDebitoVenta` (
  `NotaDebitoVentaId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `SubtotalGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoObjeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaVencimiento` DATETIME NULL,
  `Notas` TEXT NULL,
  `FechaElaboracion` DATETIME NULL,
  `FechaCaducidad` DATETIME NULL,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Excentos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `NoObjeto` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Descuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`NotaDebitoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NotaDebitoVenta_Venta` (
  `NotaDebitoVenta_VentaId` INT NOT NULL AUTO_INCREMENT,
  `NotaDebitoVentaId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`NotaDebitoVenta_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Novedad` (
  `NovedadId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`NovedadId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NumeracionDocumento` (
  `NumeracionDocumentoId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `ModuloId` INT NOT NULL DEFAULT 0,
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaCaducidad` DATETIME NULL,
  `FechaElaboracion` DATETIME NULL,
  PRIMARY KEY (`NumeracionDocumentoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NumeracionDocumento_PuntoVenta` (
  `NumeracionDocumento_PuntoVentaId` INT NOT NULL AUTO_INCREMENT,
  `PuntoVentaId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaCaducidad` DATETIME NULL,
  `FechaElaboracion` DATETIME NULL,
  PRIMARY KEY (`NumeracionDocumento_PuntoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NumeracionDocumentoAnulado` (
  `NumeracionDocumentoAnuladoId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `ModuloId` INT NOT NULL DEFAULT 0,
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroDesde` INT NOT NULL DEFAULT 0,
  `NumeroHasta` INT NOT NULL DEFAULT 0,
  `FechaAnulacion` DATETIME NULL,
  PRIMARY KEY (`NumeracionDocumentoAnuladoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `NumeracionTipoComprobanteDiario` (
  `NumeracionTipoComprobanteDiarioId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContable` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `TipoComprobanteDiarioId` INT NOT NULL DEFAULT 0,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`NumeracionTipoComprobanteDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Nutriente` (
  `NutrienteId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`NutrienteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `OrdenCompra` (
  `OrdenCompraId` INT NOT NULL AUTO_INCREMENT,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `FormaPagoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Fechaemision` DATETIME NULL,
  `Numero` BIGINT NULL DEFAULT 0,
  `Anulado` CHAR(1) NOT NULL DEFAULT 'N',
  `Concepto` TEXT NULL,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `Fechaanulacion` DATETIME NULL,
  `Notas` TEXT NULL,
  `Pago` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Miscelaneos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaVencimiento` DATETIME NULL,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Impuesto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalDevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ImpuestoDevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalDevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeImpuesto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubTotales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Bienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Servicios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ImpuestoBienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ImpuestoServicios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalServicicos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalBienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoServivcios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoBienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `Gasto` VARCHAR(250) NOT NULL DEFAULT '',
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Excentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoObjeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GravadosDiferenciado` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ICE` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVADiferenciado` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`OrdenCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `OrdenProduccion` (
  `OrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `TipoOrdenProduccionId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `VendedorId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `FechaElaboracion` DATETIME NULL,
  `FechaCierre` DATETIME NULL,
  `FechaLiquidacion` DATETIME NULL,
  `FechaCaducidadProducto` DATETIME NULL,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadProducidas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CantidadFormula` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `BatchesFormula` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Especificaciones` VARCHAR(250) NOT NULL DEFAULT '',
  `Lote` VARCHAR(250) NOT NULL DEFAULT '',
  `TotalMaterialesDirectos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalManoObraDirecta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalCostosIndirectos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitarioFormula` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Liquidar` VARCHAR(250) NOT NULL DEFAULT '',
  `CostoUnitario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitarioCompra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `RendimientoTeorico` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `RendimientoReal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `LimiteRendimientoAdmisible` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ActivoBiologico` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Notas` TEXT NULL,
  PRIMARY KEY (`OrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `OtrosEgresos` (
  `OtrosEgresosId` INT NOT NULL AUTO_INCREMENT,
  `MotivoMovimientoInventarioId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `BodegaDestinoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Notas` TEXT NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`OtrosEgresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `OtrosEgresos_OrdenProduccion` (
  `OtrosEgresos_OrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `OtrosEgresosId` INT NOT NULL DEFAULT 0,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`OtrosEgresos_OrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `OtrosIngresos` (
  `OtrosIngresosId` INT NOT NULL AUTO_INCREMENT,
  `MotivoMovimientoInventarioId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `BodegaOrigenId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Notas` TEXT NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`OtrosIngresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `OtrosIngresos_OrdenProduccion` (
  `OtrosIngresos_OrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `OtrosIngresosId` INT NOT NULL DEFAULT 0,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`OtrosIngresos_OrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PagoCuentaPorCobrar` (
  `PagoCuentaPorCobrarId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorCobrarCreditoId` INT NOT NULL DEFAULT 0,
  `CuentaPorCobrarDebitoId` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PagoCuentaPorCobrarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PagoCuentaPorPagar` (
  `PagoCuentaPorPagarId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorPagarCreditoId` INT NOT NULL DEFAULT 0,
  `CuentaPorPagarDebitoId` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PagoCuentaPorPagarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PagoLibroCajaCuentaPorCobrar` (
  `PagoLibroCajaCuentaPorCobrarId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorCobrarId` INT NOT NULL DEFAULT 0,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PagoLibroCajaCuentaPorCobrarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PagoLibroCajaCuentaPorPagar` (
  `PagoLibroCajaCuentaPorPagarId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorPagarId` INT NOT NULL DEFAULT 0,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PagoLibroCajaCuentaPorPagarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PagoRetencionImpuestoCuentaPorPagar` (
  `PagoRetencionImpuestoCuentaPorPagarId` INT NOT NULL AUTO_INCREMENT,
  `CuentaPorPagarId` INT NOT NULL DEFAULT 0,
  `RetencionImpuestoId` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PagoRetencionImpuestoCuentaPorPagarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Pais` (
  `PaisId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `CodigoSRI` VARCHAR(250) NOT NULL DEFAULT '',
  `Iso2` VARCHAR(250) NOT NULL DEFAULT '',
  `Iso3` VARCHAR(250) NOT NULL DEFAULT '',
  `Nacionalidad` VARCHAR(250) NOT NULL DEFAULT '',
  `ParaisoFiscal` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`PaisId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Parametro` (
  `ParametroId` INT NOT NULL AUTO_INCREMENT,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `Impuesto_Incluido_Precio_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Impuesto_Incluido_Precio_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Porcentaje_Impuesto_Producto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Aplicar_Impuesto_Producto` CHAR(1) NOT NULL DEFAULT 'N',
  `Calcular_Precio_Venta_Automaticamente` CHAR(1) NOT NULL DEFAULT 'N',
  `Minimo_Descuentos` INT NOT NULL DEFAULT 0,
  `Tipo_Descuento_Producto` VARCHAR(250) NOT NULL DEFAULT '',
  `Unidad_Medida_Predeterminada` VARCHAR(250) NOT NULL DEFAULT '',
  `Facturar_Sin_Stock` CHAR(1) NOT NULL DEFAULT 'N',
  `Codigo_Bodega_Predeterminada` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo_Desplazamiento_Detalle_Factura` INT NOT NULL DEFAULT 0,
  `Predeterminar_Cliente_Factura` CHAR(1) NOT NULL DEFAULT 'N',
  `Codigo_Cliente_Predeterminado_Factura` VARCHAR(250) NOT NULL DEFAULT '',
  `Predeterminar_Vendedor_Factura` CHAR(1) NOT NULL DEFAULT 'N',
  `Codigo_Vendedor_Predeterminado_Factura` VARCHAR(250) NOT NULL DEFAULT '',
  `Foco_Cliente_Factura` INT NOT NULL DEFAULT 0,
  `Foco_Vendedor_Factura` INT NOT NULL DEFAULT 0,
  `Foco_Cliente_Nota_Venta` INT NOT NULL DEFAULT 0,
  `Foco_Vendedor_Nota_Venta` INT NOT NULL DEFAULT 0,
  `Calcular_Descuento_Por_Producto_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Calcular_Impuesto_Por_Producto_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Calcular_Descuento_Por_Producto_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Calcular_Impuesto_Por_Producto_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Numero_Decimales_Costos` INT NOT NULL DEFAULT 0,
  `Numero_Decimales_Precios` INT NOT NULL DEFAULT 0,
  `Permitir_Fraccion_Bulto_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Alias_Bulto` VARCHAR(250) NOT NULL DEFAULT '',
  `Calcular_Costo_Simple` CHAR(1) NOT NULL DEFAULT 'N',
  `Mostrar_Ventana_Cambio` CHAR(1) NOT NULL DEFAULT 'N',
  `Rango_Fechas_Consultas` VARCHAR(250) NOT NULL DEFAULT '',
  `Validar_Maximo_Credito_Clientes` CHAR(1) NOT NULL DEFAULT 'N',
  `Costo_Predeterminado_Productos` VARCHAR(250) NOT NULL DEFAULT '',
  `Validar_Costo_Mayor_Cero_Venta_Servicio` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Precio_Mayor_Costo_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Costo_Mayor_Cero_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Mayorizar_Automaticamente_Comprobantes_Contabilidad` CHAR(1) NOT NULL DEFAULT 'N',
  `Calcular_Stock_Simple` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Porcentaje_Descuento_Producto_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Porcentaje_Maximo_Descuento_Producto_Venta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Validar_Porcentaje_Descuento_Factura_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Porcentaje_Maximo_Descuento_Factura_Venta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Permitir_Fraccion_Unidad_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Tipo_Desplazamiento_Detalle_Comprobante_Diario` INT NOT NULL DEFAULT 0,
  `Predeterminar_Cliente_Nota_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Codigo_Cliente_Predeterminado_Nota_Venta` VARCHAR(250) NOT NULL DEFAULT '',
  `Predeterminar_Vendedor_Nota_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Codigo_Vendedor_Predeterminado_Nota_Venta` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo_Calculo_Descuento_Producto` VARCHAR(250) NOT NULL DEFAULT '',
  `Tamano_Fuente_Reporte` INT NOT NULL DEFAULT 0,
  `Tipo_Ajuste_Texto_Impresion_Documentos` VARCHAR(250) NOT NULL DEFAULT '',
  `Limitar_Filas_Detalle` CHAR(1) NOT NULL DEFAULT 'N',
  `Porcentaje_Descuento_Factura` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Permitir_Duplicados_Detalle_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Utilizar_Impresion_Simple_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Automatizar_Cuentas_Por_Cobrar` CHAR(1) NOT NULL DEFAULT 'N',
  `Automatizar_Cuentas_Por_Pagar` CHAR(1) NOT NULL DEFAULT 'N',
  `Automatizar_Libro_Banco` CHAR(1) NOT NULL DEFAULT 'N',
  `Modo_Contabilizacion_Lote_Ventas` VARCHAR(250) NOT NULL DEFAULT '',
  `Modo_Contabilizacion_Ventas` VARCHAR(250) NOT NULL DEFAULT '',
  `Modo_Consulta_Saldo_Cuenta_Corriente` VARCHAR(250) NOT NULL DEFAULT '',
  `Modo_Redondeo_Peso_Neto_Calculo_Total` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Cuenta_Pagar_Predeterminada` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Cuenta_Cobrar_Predeterminada` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Producto_Predeterminada` INT NOT NULL DEFAULT 0,
  `Calcular_Cupo_Maximo_Compra_Proveedor` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Proveedor_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Numero_Digitos_Numero_Comprobantes_Electronicos` INT NOT NULL DEFAULT 0,
  `Modo_Contabilizacion_Lote_Compras` VARCHAR(250) NOT NULL DEFAULT '',
  `Modo_Contabilizacion_Compras` VARCHAR(250) NOT NULL DEFAULT '',
  `Asignar_Numero_Liquidacion_Compra_Automaticamente` CHAR(1) NOT NULL DEFAULT 'N',
  `Marcas_Predeterminadas_Factura_Exportacion` VARCHAR(250) NOT NULL DEFAULT '',
  `InformacionAdicional_Predetermiana_Factura_Exportacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Datos_Adicionales_Detalle_Venta` VARCHAR(250) NOT NULL DEFAULT '',
  `Modo_Calculo_Bulto_Producto` VARCHAR(250) NOT NULL DEFAULT '',
  `Emitir_Comprobante_Retencion_Nota_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Permitir_Duplicados_Detalle_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Contabilizar_Compra_Retencion_Unico_Asiento` CHAR(1) NOT NULL DEFAULT 'N',
  `Numero_Decimales_Cantidad_Venta_Exportacion` INT NOT NULL DEFAULT 0,
  `Numero_Decimales_Cantidad_Venta_Locales` INT NOT NULL DEFAULT 0,
  `Numero_Decimales_Cantidad_Precio_Codigo_Producto` INT NOT NULL DEFAULT 0,
  `Permitir_Duplicados_Detalle_Comprobante_Diario` CHAR(1) NOT NULL DEFAULT 'N',
  `Modo_Metodos_Pago_Comprobantes_Egreso` VARCHAR(250) NOT NULL DEFAULT '',
  `Directorio_XML_ATS` VARCHAR(250) NOT NULL DEFAULT '',
  `Modo_Control_Stock` VARCHAR(250) NOT NULL DEFAULT '',
  `Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos` CHAR(1) NOT NULL DEFAULT 'N',
  `Permitir_Facturacion_Sin_Valor` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Fincas_Proveedores` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Gestionar_Certificaciones_Proveedores` ENUM('S','N') NOT NULL DEFAULT 'N',
  `Gestionar_Certificaciones_Compras` ENUM('S','N') NOT NULL DEFAULT 'N',
  `Procesar_Codigo_Vendedor_Usuario_Venta` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Mostrar_Advertencias_Puntos_Emision` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Generar_Comprobantes_Diarios_Pasar_Saldos` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Generar_Comprobante_Ingreso_Ventas` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Aplicar_Formato_Anexo_XML` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Imprimir_Documento_Compra_Inventario` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Validar_Fecha_Cierre_Caja` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Concepto_Retencion_Impuesto_Renta_FacturaId` INT NOT NULL DEFAULT 0,
  `Concepto_Retencion_Impuesto_Renta_LiquidacionId` INT NOT NULL DEFAULT 0,
  `Aplicar_Reglas_Negocio_Avanzadas` ENUM('S','N') NOT NULL DEFAULT 'N',
  `Gestionar_Tipo_Venta` ENUM('S','N') NOT NULL DEFAULT 'N',
  `Gestionar_ICE_Compras` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Tercero_Producto_Proceso` INT NOT NULL DEFAULT 0,
  `Motivo_Movimiento_Inventario_Producto_Proceso` INT NOT NULL DEFAULT 0,
  `Tercero_Peso_Bascula` INT NOT NULL DEFAULT 0,
  `Transportista_Peso_Bascula` INT NOT NULL DEFAULT 0,
  `Producto_Peso_Bascula` INT NOT NULL DEFAULT 0,
  `Gestionar_Actualizar_Datos_Proveedores` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Asignar_PuntoEmision_Usuario_Compra` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Asignar_PuntoEmision_Usuario_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Fecha_Compra_Fecha_Actual` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Validar_Fecha_Venta_Fecha_Actual` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Permitir_Precio_Unitario_Cero_Producto_Venta` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Gestionar_Pesos_Bascula_Otras_Empresas` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Validar_Comprobantes_Caja_Consumidor_Final` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Cuenta_Contable_IVA_Compras` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_IVA_Ventas` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Grupo_Inventario` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Grupo_Cuentas_Cobrar` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Grupo_Cuentas_Pagar` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Grupo_Ventas` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Grupo_Costo_Ventas` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Grupo_Retenciones` INT NOT NULL DEFAULT 0,
  `Asignar_PuntoEmision_Usuario_Orden_Produccion` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Gestionar_Productos_Por_Establecimientos` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Gestionar_Multiples_Bodegas_Venta` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Gestionar_Compra_Orden_Produccion` ENUM('S', 'N') NOT NULL DEFAULT 'N',
  `Numero_Digitos_Codigo_Producto` INT NOT NULL DEFAULT 0,
  `Caja_Predeterminada_Compra_Inventario` INT NOT NULL DEFAULT 0,
  `Caja_Predeterminada_Compra_Costo_Gasto` INT NOT NULL DEFAULT 0,
  `Caja_Predeterminada_Venta` INT NOT NULL DEFAULT 0,
  `Establecer_Bodega_Lista_Venta_Productos_Por_Establecimiento` CHAR(1) NOT NULL DEFAULT 'N',
  `Bodega_Lista_Venta_Productos_Por_Establecimiento` INT NOT NULL DEFAULT 0,
  `Modo_Estado_Situacion_Inicial` ENUM('Unico','Anual') NOT NULL DEFAULT 'Anual',
  `Origen_Costo_Venta_Nota_Credito` ENUM('Venta', 'Fecha') NOT NULL DEFAULT 'Fecha',
  `Gestionar_Auditorias_Documentos` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Monto_Maximo_Diario_Efectivo_Factura_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Monto_Maximo_Diario_Efectivo_Liquidacion_Compra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Monto_Maximo_Diario_Efectivo_Factura_Compra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Monto_Maximo_Anual_Efectivo_Liquidacion_Compra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Validar_Numeraciones_Peso_Bascula` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Farming_Program` CHAR(1) NOT NULL DEFAULT 'N',
  `Motivo_Inventario_Entrega_Premio_Farming_Program` INT NOT NULL DEFAULT 0,
  `Concepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId` INT NOT NULL DEFAULT 0,
  `Gestionar_Peso_Bascula` CHAR(1) NOT NULL DEFAULT 'N',
  `Emitir_Retenciones` CHAR(1) NOT NULL DEFAULT 'N',
  `Punto_Emision_Predeterminado_Venta_FacturaId` INT NOT NULL DEFAULT 0,
  `Punto_Emision_Predeterminado_Venta_Nota_CreditoId` INT NOT NULL DEFAULT 0,
  `Punto_Emision_Predeterminado_Venta_Nota_DebitoId` INT NOT NULL DEFAULT 0,
  `Punto_Emision_Predeterminado_Compra_LiquidacionId` INT NOT NULL DEFAULT 0,
  `Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Trazabilidad_Orden_Produccion` CHAR(1) NOT NULL DEFAULT 'N',
  `Emitir_Guiar_Remision_En_Venta` CHAR(1) NOT NULL DEFAULT 'N',
  `Punto_Emision_Predeterminado_Remisiones_guiaId` INT NOT NULL DEFAULT 0,
  `Emitir_Liquidaciones_Compra_Electronicas` CHAR(1) NOT NULL DEFAULT 'N',
  `Tipo_Costo_Transformacion_Productos` VARCHAR(250) NOT NULL DEFAULT '',
  `Cuenta_Contable_Cotos_Venta_Predetarminada` INT NOT NULL DEFAULT 0,
  `Contribuyente_Regimen_Micro_Empresas` CHAR(1) NOT NULL DEFAULT 'N',
  `Contribuyente_Agente_Retencion_Renta_IVA` CHAR(1) NOT NULL DEFAULT 'N',
  `Contribuyente_Rimpe` CHAR(1) NOT NULL DEFAULT 'N',
  `Contribuyente_Rimpe_Negocio_Popular` CHAR(1) NOT NULL DEFAULT 'N',
  `Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId` INT NOT NULL DEFAULT 0,
  `Concepto_Retencion_Impuesto_Renta_RimpeId` INT NOT NULL DEFAULT 0,
  `Concepto_Retencion_Impuesto_Renta_Rimpe_Negocio_PopularId` INT NOT NULL DEFAULT 0,
  `Sustento_Tributario_Compra_Productos_Agricolas` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Anticipo_Empleado` INT NOT NULL DEFAULT 0,
  `Numero_Dias_Mes_Calculo_Rol_Nomina` INT NOT NULL DEFAULT 0,
  `Porcentaje_Incremento_Horas_Suplementarias_Nomina` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Porcentaje_Incremento_Horas_Extraordinarias_Nomina` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Costo_Hora_Calculo_Rol_Nomina` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Gestionar_Cajas_Punto_Emision` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Stock_Reservado_Pedidos` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Actividades_Orden_Produccion` CHAR(1) NOT NULL DEFAULT 'N',
  `Porcentaje_Aportacion_Personal_IESS` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Porcentaje_Aportacion_Patronal_IESS` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Porcentaje_Fondo_Reserva` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notificar_Cheques_Pendientes_Clientes` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Ordenes_Produccion` CHAR(1) NOT NULL DEFAULT 'N',
  `Cuenta_Contable_Nomina_Gasto_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Bonificaciones` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Horas_Extras` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Gasto_Fondos_Reserva` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Anticipo_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Aporte_Personal` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Retenciones` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Prestamos_Quirografarios` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Gasto_Vacaciones` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Pasivo_Vacaciones` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Nomina_Aporte_Patronal` INT NOT NULL DEFAULT 0,
  `Mostrar_Opciones_Recientes_Menu_Principal` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Autorizacion_Permisos` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Monto_Maximo_Efectivo_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Monto_Maximo_Efectivo_Liquidacion_Compra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Validar_Monto_Maximo_Efectivo_Factura_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Monto_Maximo_Efectivo_Factura_Compra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Calcular_Asistencia_Nomina` CHAR(1) NOT NULL DEFAULT 'N',
  `Emitir_Retencion_Liquidaciones_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Emitir_Retencion_Facturas_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Bloquear_PrecioUnitario_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Grupos_Terceros_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Referencia_Detalle_Libro_Diario` CHAR(1) NOT NULL DEFAULT 'N',
  `Calcular_Cupo_Mensual_Maximo_Compra_Proveedor` CHAR(1) NOT NULL DEFAULT 'N',
  `Calcular_Cupo_Maximo_Compra_Proveedor_Fechas` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Planeacion_Ordenes_Produccion` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Datos_Entrega_Pedido` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_RegimenIVA_Compras` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Liquidaciones_Rimpe` CHAR(1) NOT NULL DEFAULT 'N',
  `Orden_Lineas_Productos` VARCHAR(250) NOT NULL DEFAULT '',
  `Orden_Clases_Productos` VARCHAR(250) NOT NULL DEFAULT '',
  `Validar_Monto_Maximo_Anual_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Monto_Maximo_Anual_Liquidacion_Compra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Validar_Monto_Maximo_Diario_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Monto_Maximo_Diario_Liquidacion_Compra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Validar_Monto_Maximo_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Monto_Maximo_Liquidacion_Compra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Permitir_Tercero_Suspendido_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Monto_Maximo_Liquidacion_Compra_Negocio_Popular` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Monto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Monto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Gestionar_Centros_Costos` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Grupo_Producto_Formula_Produccion` CHAR(1) NOT NULL DEFAULT 'N',
  `Grupo_Producto_Macro_Nutrientes` INT NOT NULL DEFAULT 0,
  `Grupo_Producto_Micro_Nutrientes` INT NOT NULL DEFAULT 0,
  `Motivo_Movimiento_Inventario_Produccion_Activo_BiologicoId` INT NOT NULL DEFAULT 0,
  `Cuenta_Contable_Compra_Costo_Despacho` INT NOT NULL DEFAULT 0,
  `Gestionar_Manualmente_Monto_Recargo_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Formatos_Documentos_Establecimiento` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Recargo_Grupos_Terceros_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Gestionar_Grupos_Terceros_Compra_Opcional` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Tercero_RFA_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Calcular_Cupo_Maximo_Compra_Proveedor_Por_Grupo_Tercero` CHAR(1) NOT NULL DEFAULT 'N',
  `Validar_Automaticamente_Identificacion_Liquidacion_Compra` CHAR(1) NOT NULL DEFAULT 'N',
  `Tipo_Validacion_Identificacion_Liquidacion_Compra` VARCHAR(250) NOT NULL DEFAULT '',
  `Gesionar_Codigos_Adicionales_Producto` CHAR(1) NOT NULL DEFAULT 'N',
  `Email_Predeterminado_Terceros` VARCHAR(250) NOT NULL DEFAULT '',
  `Consultar_Comprobantes_Punto_Emision_Usuario` CHAR(1) NOT NULL DEFAULT 'N',
  `Restringir_Transacciones_Comprobantes_Eletronicos` CHAR(1) NOT NULL DEFAULT 'N',
  `Tiempo_Limite_Comprobantes_No_Autorizados` INT NOT NULL DEFAULT 0,
  `Gestionar_Recetarios_Productos` CHAR(1) NOT NULL DEFAULT 'N',
  `Datos_Adicionales_Detalle_Remision` VARCHAR(250) NOT NULL DEFAULT '',
  `Gestionar_Fecha_Caducidad_Productos` CHAR(1) NOT NULL DEFAULT 'N',
  `Permitir_Saldos_Iniciales_Negativos_Inventario` CHAR(1) NOT NULL DEFAULT 'N',
  `Aprobacion_Automatica_Comprobantes_Electronicos` CHAR(1) NOT NULL DEFAULT 'N',
  `Calcular_Multa_Coactiva` CHAR(1) NOT NULL DEFAULT 'N',
  `Impresion_Ticket_Adicional_Compra_Productos` CHAR(1) NOT NULL DEFAULT 'N',
  `Factor_Conversion_Kilos_Quintales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Punto_Emision_Compras_No_Deducibles` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`ParametroId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ParametroReporte` (
  `ParametroReporteId` INT NOT NULL AUTO_INCREMENT,
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Alias` VARCHAR(250) NOT NULL DEFAULT '',
  `Titulo` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Clase` VARCHAR(250) NOT NULL DEFAULT '',
  `Ancho` INT NULL DEFAULT 0,
  PRIMARY KEY (`ParametroReporteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Parroquia` (
  `CantonId` INT NOT NULL DEFAULT 0,
  `ParroquiaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ParroquiaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PasswordUsuario` (
  `PasswordId` INT NOT NULL AUTO_INCREMENT,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `Pass` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `Fecha` DATETIME NULL,
  `Equipo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`PasswordId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Pedido` (
  `PedidoId` INT NOT NULL AUTO_INCREMENT,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `ListaVentaId` INT NOT NULL DEFAULT 0,
  `VendedorId` INT NOT NULL DEFAULT 0,
  `FormaPagoId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `SubtotalGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ICE` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaVencimiento` DATETIME NULL,
  `Miscelaneos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `SubtotalDevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVADevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalDevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaElaboracion` DATETIME NULL,
  `FechaCaducidad` DATETIME NULL,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Excentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Descuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoEntrega` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Cambio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GravadosNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalesNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PagosPrevios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalCostos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PedidoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Perfil` (
  `PerfilId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Visible` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`PerfilId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PeriodoContable` (
  `PeriodoContableId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `Periodo` INT NOT NULL DEFAULT 0,
  `Descripcion` TEXT NULL,
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`PeriodoContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Periodos` (
  `Periodo` INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Permiso` (
  `PermisoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Sistema` CHAR(1) NOT NULL DEFAULT 'N',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`PermisoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Permiso_Modulo` (
  `Permiso_ModuloId` INT NOT NULL AUTO_INCREMENT,
  `PermisoId` INT NOT NULL DEFAULT 0,
  `ModuloId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Permiso_ModuloId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Permiso_Modulo_Perfil` (
  `Permiso_Modulo_PerfilId` INT NOT NULL AUTO_INCREMENT,
  `Modulo_PerfilId` INT NOT NULL DEFAULT 0,
  `PermisoId` INT NOT NULL DEFAULT 0,
  `Visible` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Permiso_Modulo_PerfilId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PesoBascula` (
  `PesoBasculaId` INT NOT NULL AUTO_INCREMENT,
  `BasculaId` INT NOT NULL DEFAULT 0,
  `ProcesoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `TransportistaId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `FechaEntrada` DATETIME NULL,
  `FechaSalida` DATETIME NULL,
  `TipoMovimiento` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoPeso` VARCHAR(250) NOT NULL DEFAULT '',
  `MultiplesPesos` VARCHAR(250) NOT NULL DEFAULT '',
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `Lote` VARCHAR(250) NOT NULL DEFAULT '',
  `Placa` VARCHAR(250) NOT NULL DEFAULT '',
  `PesoBruto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Tara` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PesoNeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Quintales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeImpurezas` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `Impurezas` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeHumedad` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `Humedad` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `NumeroBultos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `LibrasBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeGranosRojos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `GranosRojos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeGranosVerdes` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `GranosVerdes` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeHongos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `Hongos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeDeterioroCalor` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `DeterioroCalor` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeGranosQuebrados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GranosQuebrados` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PorcentajeGranosYesosos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GranosYesosos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `TaraSacos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `TotalQuintales` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `PrecioUnitario` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `Total` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `Libras` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Bultos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `Pesos` VARCHAR(250) NOT NULL DEFAULT '',
  `PesoMaximo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PesoMinimo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PesoPromedio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FactorConversion` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `IdentificacionTransportista` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreTransportista` VARCHAR(250) NOT NULL DEFAULT '',
  `Sacos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PesoBasculaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PesoBascula_Empresa` (
  `PesoBasculaEmpresaId` INT NOT NULL AUTO_INCREMENT,
  `PesoBasculaId` INT NOT NULL DEFAULT 0,
  `Empresa` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`PesoBasculaEmpresaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PorcentajeBeneficioDiscapacidad` (
  `PorcentajeBeneficioDiscapacidadId` INT NOT NULL AUTO_INCREMENT,
  `GradoDiscapacidadDesde` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GradoDiscapacidadHasta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeBeneficio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PorcentajeBeneficioDiscapacidadId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PrecioBodega` (
  `PrecioBodegaId` INT NOT NULL AUTO_INCREMENT,
  `ListaVentaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `Precio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeUtilidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PrecioBodegaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PrecioCodigoProducto` (
  `PrecioCodigoProductoId` INT NOT NULL AUTO_INCREMENT,
  `CodigoProductoId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Unidades` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Costo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeUtilidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Utilidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Precio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  PRIMARY KEY (`PrecioCodigoProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PrecioFOB` (
  `PrecioFOBId` INT NOT NULL AUTO_INCREMENT,
  `Precio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  PRIMARY KEY (`PrecioFOBId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PrecioProducto` (
  `PrecioProductoId` INT NOT NULL AUTO_INCREMENT,
  `ListaVentaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `Precio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeUtilidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PrecioProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PrecioServicio` (
  `PrecioServicioId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `ListaVentaId` INT NOT NULL DEFAULT 0,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `Precio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PrecioServicioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PredioUrbano` (
  `IdContr` INT NOT NULL DEFAULT 0,
  `Periodo` INT NOT NULL DEFAULT 0,
  `Zona` INT NOT NULL DEFAULT 0,
  `Sector` INT NOT NULL DEFAULT 0,
  `Manzana` INT NOT NULL DEFAULT 0,
  `Lote` INT NOT NULL DEFAULT 0,
  `B` INT NOT NULL DEFAULT 0,
  `Nivel` INT NOT NULL DEFAULT 0,
  `PH` INT NOT NULL DEFAULT 0,
  `Nombres` VARCHAR(250) NOT NULL DEFAULT '',
  `Apellidos` VARCHAR(250) NOT NULL DEFAULT '',
  `GradoDiscapacidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `APagar` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FecPago` DATETIME NULL,
  `Pavim` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Mora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MultaCoact` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotPagado` DECIMAL(18,8) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Pregunta` (
  `PreguntaId` INT NOT NULL AUTO_INCREMENT,
  `CuestionarioId` INT NOT NULL DEFAULT 0,
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Control` VARCHAR(250) NOT NULL DEFAULT '',
  `PreguntaPadreId` INT NOT NULL DEFAULT 0,
  `Genero` VARCHAR(250) NOT NULL DEFAULT '',
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `CodigoPregunta` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Parametros` VARCHAR(250) NOT NULL DEFAULT '',
  `Valor` VARCHAR(250) NOT NULL DEFAULT '',
  `Grafico` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`PreguntaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Proceso` (
  `ProcesoId` INT NOT NULL AUTO_INCREMENT,
  `ModuloId` INT NOT NULL DEFAULT 0,
  `TipoComprobanteDiarioId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Contabilizar` VARCHAR(250) NOT NULL DEFAULT '',
  `Visible` CHAR(1) NOT NULL DEFAULT 'N',
  `Notas` TEXT NULL,
  PRIMARY KEY (`ProcesoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Proceso_MotivoMovimientoCaja` (
  `Proceso_MotivoMovimientoCajaId` INT NOT NULL AUTO_INCREMENT,
  `MotivoMovimientoCajaId` INT NOT NULL DEFAULT 0,
  `ProcesoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Proceso_MotivoMovimientoCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Producto` (
  `ProductoId` INT NOT NULL AUTO_INCREMENT,
  `ClaseProductoId` INT NOT NULL DEFAULT 0,
  `MarcaProductoId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaId` INT NOT NULL DEFAULT 0,
  `UnidadMedidaBasicaId` INT NOT NULL DEFAULT 0,
  `GrupoProductoId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionImpuestoRentaFacturaId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionImpuestoRentaLiquidacionId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionImpuestoRentaCompraNoSujetaRetencionId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `CuentaContableIngresosId` INT NOT NULL DEFAULT 0,
  `CuentaContableEgresosId` INT NOT NULL DEFAULT 0,
  `ImpuestoValorAgregadoId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `FacturarSinStock` VARCHAR(250) NOT NULL DEFAULT '',
  `CostoUltimaCompra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Detalle` TEXT NULL,
  `CodigoProveedor` VARCHAR(250) NOT NULL DEFAULT '',
  `Ubicacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Seccion` VARCHAR(250) NOT NULL DEFAULT '',
  `Genero` ENUM('Fisico', 'Servicio') NOT NULL DEFAULT 'Fisico',
  `Uso` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaCreacion` DATETIME NULL,
  `FechaUltimoMovimiento` DATETIME NULL,
  `CantidadUltimaCompra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUltimaCompraBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeUtilidadBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoBultoMasIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `UtilidadBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrecioBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ActualizarAutomaticamentePrecio` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoDescuento` VARCHAR(250) NOT NULL DEFAULT '',
  `Kit` CHAR(1) NOT NULL DEFAULT 'N',
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `GestionarSeries` CHAR(1) NOT NULL DEFAULT 'N',
  `UnidadesBulto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PermitirFraccionBulto` VARCHAR(250) NOT NULL DEFAULT '',
  `PermitirFraccionUnidad` VARCHAR(250) NOT NULL DEFAULT '',
  `CostoPredeterminado` VARCHAR(250) NOT NULL DEFAULT '',
  `GestionarStockGlobal` VARCHAR(250) NOT NULL DEFAULT '',
  `MontoRecargoCompra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoRecargoCompra` VARCHAR(250) NOT NULL DEFAULT '',
  `MontoRecargoVenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoRecargoVenta` VARCHAR(250) NOT NULL DEFAULT '',
  `ActualizarCostoUltimaCompra` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroRegistro` VARCHAR(250) NOT NULL DEFAULT '',
  `CodigoAlterno` VARCHAR(50) NOT NULL DEFAULT '',
  `NormaInen` VARCHAR(250) NOT NULL DEFAULT '',
  `Transformado` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoInventario` VARCHAR(250) NOT NULL DEFAULT '',
  `Recetario` VARCHAR(250) NOT NULL DEFAULT '',
  `Migracion` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`ProductoId`, `Genero`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Producto_DetalleLibroDiario` (
  `Producto_DetalleLibroDiarioId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `DetalleLibroDiarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Producto_DetalleLibroDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Producto_Establecimiento` ( `Producto_EstablecimientoId` int(10) NOT NULL AUTO_INCREMENT, `ProductoId` int(10) NOT NULL , `EstablecimientoId` int(10) NOT NULL , PRIMARY KEY(`Producto_EstablecimientoId`), KEY `Producto_Establecimiento_Producto` (`ProductoId`), KEY `Producto_Establecimiento_Establecimiento` (`EstablecimientoId`), CONSTRAINT `Producto_Establecimiento_Producto` FOREIGN KEY (`ProductoId`) REFERENCES `Producto` (`ProductoId`) ON DELETE CASCADE, CONSTRAINT `Producto_Establecimiento_Establecimiento` FOREIGN KEY (`EstablecimientoId`) REFERENCES `establecimiento` (`EstablecimientoId`) ON DELETE CASCADE ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Producto_ListaVenta` (
  `Producto_ListaVentaId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `ListaVentaId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `Utilidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Precio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `EsListaPorReferencia` BIGINT NOT NULL DEFAULT 0,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`Producto_ListaVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Producto_Tercero` (
  `Producto_TerceroId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`Producto_TerceroId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ProductoKit` (
  `BodegaId` INT NOT NULL DEFAULT 0,
  `ProductoKitId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `ComponenteId` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Indice` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`ProductoKitId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Proforma` (
  `ProformaId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `ListaVentaId` INT NOT NULL DEFAULT 0,
  `VendedorId` INT NOT NULL DEFAULT 0,
  `FormaPagoId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `SubtotalGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ICE` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaVencimiento` DATETIME NULL,
  `Miscelaneos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `SubtotalDevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVADevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalDevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaElaboracion` DATETIME NULL,
  `FechaCaducidad` DATETIME NULL,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Excentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Descuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoEntrega` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Cambio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GravadosNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalesNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PagosPrevios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalCostos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ProformaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Provincia` (
  `ProvinciaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ProvinciaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Puerto` (
  `PuertoId` INT NOT NULL AUTO_INCREMENT,
  `PaisId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`PuertoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PuntoEmision` (
  `PuntoEmisionId` INT NOT NULL AUTO_INCREMENT,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `CajaId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Alias` VARCHAR(250) NOT NULL DEFAULT '',
  `ComprobantesElectronicos` CHAR(1) NOT NULL DEFAULT 'N',
  `LiquidacionElectronica` CHAR(1) NOT NULL DEFAULT 'N',
  `Ubicacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`PuntoEmisionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PuntoEmision_Usuario` (`PuntoEmision_UsuarioId` int(10) NOT NULL AUTO_INCREMENT,`PuntoEmisionId` int(10) NOT NULL,`UsuarioId` int(10) NOT NULL,`PuntoEmisionVentaFacturaId` INT NOT NULL DEFAULT 0, `PuntoEmisionVentaNotaCreditoId` INT NOT NULL DEFAULT 0, `PuntoEmisionVentaNotaDebitoId` INT NOT NULL DEFAULT 0, `PuntoEmisionCompraFacturaId` INT NOT NULL DEFAULT 0, `PuntoEmisionCompraLiquidacionId` INT NOT NULL DEFAULT 0, `PuntoEmisionCompraNotaVentaId` INT NOT NULL DEFAULT 0, `PuntoEmisionRemisionesGuiaId` INT NOT NULL DEFAULT 0, `PuntoEmisionComprobanteIngresoId` INT NOT NULL DEFAULT 0, `PuntoEmisionComprobanteEgresoId` INT NOT NULL DEFAULT 0, `PuntoEmisionCompraFacturaGastoId` INT NOT NULL DEFAULT 0, `PuntoEmisionCompraLiquidacionGastoId` INT NOT NULL DEFAULT 0, `PuntoEmisionCompraNotaVentaGastoId` INT NOT NULL DEFAULT 0, PRIMARY KEY(`PuntoEmision_UsuarioId`),KEY `PuntoEmision_Usuario_PuntoEmision` (`PuntoEmisionId`),KEY `PuntoEmision_Usuario_Usuario` (`UsuarioId`),CONSTRAINT `PuntoEmision_Usuario_PuntoEmision` FOREIGN KEY (`PuntoEmisionId`) REFERENCES `PuntoEmision` (`PuntoEmisionId`) ON DELETE CASCADE,CONSTRAINT `PuntoEmision_Usuario_Usuario` FOREIGN KEY (`UsuarioId`) REFERENCES `Usuario` (`UsuarioId`) ON DELETE CASCADE) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `PuntoVenta` (
  `PuntoVentaId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `CajaId` INT NOT NULL DEFAULT 0,
  `HostId` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Host` VARCHAR(250) NOT NULL DEFAULT '',
  `Contabilizacion` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`PuntoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Raza` (
  `RazaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`RazaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Recaudador_CuentaPorCobrar` (
  `Recaudador_CuentaPorCobrarId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `CuentaPorCobrarId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Recaudador_CuentaPorCobrarId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Recaudador_LibroCaja` (
  `Recaudador_LibroCajaId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `LibroCajaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Recaudador_LibroCajaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Recetario` (
  `RecetarioId` INT NOT NULL AUTO_INCREMENT,
  `EncuestaId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `NovedadId` INT NOT NULL DEFAULT 0,
  `ValorNovedad` VARCHAR(250) NOT NULL DEFAULT '',
  `Recomendaciones` VARCHAR(250) NOT NULL DEFAULT '',
  `Fecha` DATETIME NULL,
  PRIMARY KEY (`RecetarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Recinto` (
  `RecintoId` INT NOT NULL AUTO_INCREMENT,
  `ParroquiaId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`RecintoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `RegimenExportacion` (
  `RegimenExportacionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`RegimenExportacionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ReglaNegocio` (
  `ReglaNegocioId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Valor` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  PRIMARY KEY (`ReglaNegocioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Remision` (
  `RemisionId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `MotivoMovimientoInventarioId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `TransportistaId` INT NOT NULL DEFAULT 0,
  `FechaInicioTraslado` DATETIME NULL,
  `FechaFinTraslado` DATETIME NULL,
  `PuntoPartidaTraslado` VARCHAR(250) NOT NULL DEFAULT '',
  `PuntoLlegadaTraslado` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Autorizacion` VARCHAR(50) NOT NULL DEFAULT '',
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `DireccionDestinatario` VARCHAR(250) NOT NULL DEFAULT '',
  `PlacaTransportista` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Exportacion` CHAR(1) NOT NULL DEFAULT 'N',
  `Sello` VARCHAR(250) NOT NULL DEFAULT '',
  `Contenedor` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`RemisionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Remision_OtrosEgresos` (
  `Remision_OtrosEgresosId` INT NOT NULL AUTO_INCREMENT,
  `RemisionId` INT NOT NULL DEFAULT 0,
  `OtrosEgresosId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Remision_OtrosEgresosId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Remision_Venta` (
  `Remision_VentaId` INT NOT NULL AUTO_INCREMENT,
  `RemisionId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Remision_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Reporte` (
  `ReporteId` INT NOT NULL AUTO_INCREMENT,
  `ModuloId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreArchivo` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreProcedimiento` VARCHAR(250) NOT NULL DEFAULT '',
  `DataSet` VARCHAR(250) NOT NULL DEFAULT '',
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `Origen` VARCHAR(250) NOT NULL DEFAULT '',
  `Heredado` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ReporteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Reporte_Usuario` (
  `Reporte_UsuarioId` INT NOT NULL AUTO_INCREMENT,
  `ModuloId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Reporte_UsuarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `RetencionImpuesto` (
  `RetencionImpuestoId` INT NOT NULL AUTO_INCREMENT,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `CuentaContableIVABienesId` INT NOT NULL DEFAULT 0,
  `CuentaContableIVAServiciosId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `AutorizacionReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `SerieReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `NumeroReferencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmisionReferencia` DATETIME NULL,
  `FechaCaducidadReferencia` DATETIME NULL,
  `IVABienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVAServicios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeRetencionIVABienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeRetencionIVAServicios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeRetencionIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorRetencionIVABienes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ValorRetencionIVAServicios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `TotalRetencionIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalRetencionImpuestoRenta` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionIVABienesId` INT NOT NULL DEFAULT 0,
  `ConceptoRetencionIVAServiciosId` INT NOT NULL DEFAULT 0,
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `RetencionRentaMontoCero` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`RetencionImpuestoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `RetencionImpuesto_Compra` (
  `RetencionImpuesto_CompraId` INT NOT NULL AUTO_INCREMENT,
  `RetencionImpuestoId` INT NOT NULL DEFAULT 0,
  `CompraId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`RetencionImpuesto_CompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Rol` (
  `RolId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`RolId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `RolAnticipoNomina` (
  `RolAnticipoNominaId` INT NOT NULL AUTO_INCREMENT,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `ContratoNominaId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Anio` INT NOT NULL DEFAULT 0,
  `Mes` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`RolAnticipoNominaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `RolPagoNomina` (
  `RolPagoNominaId` INT NOT NULL AUTO_INCREMENT,
  `ContratoNominaId` INT NOT NULL DEFAULT 0,
  `PeriodoContableId` INT NOT NULL DEFAULT 0,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `SueldoContrato` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoDiario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Sueldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Salario` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DiasTrabajados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoHora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IncrementoHoraSuplementaria` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IncrementoHoraExtraordinaria` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoHoraSuplementaria` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoHoraExtraordinaria` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TiempoSuplementario` VARCHAR(250) NOT NULL DEFAULT '',
  `TiempoExtraordinario` VARCHAR(250) NOT NULL DEFAULT '',
  `HorasSuplementarias` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `HorasExtraordinarias` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DecimoTercerSueldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DecimoCuartoSueldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FondoReserva` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Comisiones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `OtrosIngresos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Bono` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `BonoProductividad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Viaticos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalIngresos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalIngresosGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `AportacionPersonalIESS` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Anticipos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Multas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrestamosQuirografarios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PrestamosHipotecarios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `OtrosEgresos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalEgresos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `RetencionEmpleadoSRI` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ExtensionSaludIESS` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DecimoTercerSueldoProvision` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DecimoCuartoSueldoProvision` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FondoReservaProvision` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Vacaciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `AportacionPatronalIESS` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`RolPagoNominaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SaldoBodega` (
  `SaldoBodegaId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `StockInicial` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitarioInicial` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalInicial` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `StockFinal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `CostoUnitarioFinal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalFinal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Bloqueado` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaActualizacion` DATE NULL,
  PRIMARY KEY (`SaldoBodegaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SaldoCuentaContable` (
  `SaldoCuentaContableId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `SaldoInicial` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SaldoFinal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`SaldoCuentaContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SaldoCuentaCorriente` (
  `SaldoCuentaCorrienteId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `CuentaCorrienteId` INT NOT NULL DEFAULT 0,
  `SaldoInicial` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SaldoFinal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Bloqueado` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`SaldoCuentaCorrienteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SaldoEcp` (
  `SaldoEcpId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `EcpId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Saldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`SaldoEcpId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SaldoEfe` (
  `SaldoEfeId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `EfeId` INT NOT NULL DEFAULT 0,
  `Saldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`SaldoEfeId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SaldoEri` (
  `SaldoEriId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `EriId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Saldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`SaldoEriId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SaldoEsf` (
  `SaldoEsfId` INT NOT NULL AUTO_INCREMENT,
  `EjercicioContableId` INT NOT NULL DEFAULT 0,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `EsfId` INT NOT NULL DEFAULT 0,
  `SaldoAnterior` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SaldoActual` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`SaldoEsfId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SerieProducto` (
  `SerieProductoId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Stock` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`SerieProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Sesion` (
  `SesionId` INT NOT NULL AUTO_INCREMENT,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `DireccionIP` VARCHAR(250) NOT NULL DEFAULT '',
  `SistemaOperativo` VARCHAR(250) NOT NULL DEFAULT '',
  `UsuarioSistemaOperativo` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaInicio` DATETIME NULL,
  `FechaFin` DATETIME NULL,
  `Equipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`SesionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SiNo` (
  `SiNoId` INT NOT NULL AUTO_INCREMENT,
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`SiNoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SoporteContable` (
  `SoporteContableId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`SoporteContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SoporteContable_LibroDiario` (
  `SoporteContable_LibroDiarioId` INT NOT NULL AUTO_INCREMENT,
  `SoporteContableId` INT NOT NULL DEFAULT 0,
  `LibroDiarioId` INT NOT NULL DEFAULT 0,
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`SoporteContable_LibroDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SoporteContable_Proceso` (
  `SoporteContable_ProcesoId` INT NOT NULL AUTO_INCREMENT,
  `SoporteContableId` INT NOT NULL DEFAULT 0,
  `ProcesoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`SoporteContable_ProcesoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `StockBodega` (
  `StockBodegaId` INT NOT NULL AUTO_INCREMENT,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `StockMinimo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `StockMaximo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `StockActual` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SaldoInicial` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `StockReservado` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `StockDisponible` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`StockBodegaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `StockSerie` (
  `StockSerieId` INT NOT NULL AUTO_INCREMENT,
  `SerieProductoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`StockSerieId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Sucursal` (
  `SucursalId` INT NOT NULL AUTO_INCREMENT,
  `EmpresaId` INT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`SucursalId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SueldoBasico` (
  `SueldoBasicoId` INT NOT NULL AUTO_INCREMENT,
  `Sueldo` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  PRIMARY KEY (`SueldoBasicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `SustentoTributario` (
  `SustentoTributarioId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`SustentoTributarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TablaAlimentacionActivoBiologico` (
  `TablaAlimentacionActivoBiologicoId` INT NOT NULL AUTO_INCREMENT,
  `RazaId` INT NOT NULL DEFAULT 0,
  `Semana` INT NOT NULL DEFAULT 0,
  `Cantidad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`TablaAlimentacionActivoBiologicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TablaMortalidadActivoBiologico` (
  `TablaMortalidadActivoBiologicoId` INT NOT NULL AUTO_INCREMENT,
  `RazaId` INT NOT NULL DEFAULT 0,
  `Semana` INT NOT NULL DEFAULT 0,
  `Porcentaje` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`TablaMortalidadActivoBiologicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TablaProduccionActivoBiologico` (
  `TablaProduccionActivoBiologicoId` INT NOT NULL AUTO_INCREMENT,
  `RazaId` INT NOT NULL DEFAULT 0,
  `Semana` INT NOT NULL DEFAULT 0,
  `Porcentaje` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`TablaProduccionActivoBiologicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TarjetaCredito` (
  `TarjetaCreditoId` INT NOT NULL AUTO_INCREMENT,
  `BancoId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`TarjetaCreditoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TemaEvento` (
  `TemaEventoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TemaEventoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Tercero` (
  `TerceroId` INT NOT NULL AUTO_INCREMENT,
  `TipoIdentificacionId` INT NOT NULL DEFAULT 0,
  `ProvinciaId` INT NOT NULL DEFAULT 0,
  `TipoPersonaId` INT NOT NULL DEFAULT 0,
  `PaisId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `CodigoVendedor` VARCHAR(250) NOT NULL DEFAULT '',
  `Identificacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Direccion` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreComercial` VARCHAR(250) NOT NULL DEFAULT '',
  `Telefonos` VARCHAR(250) NOT NULL DEFAULT '',
  `Ciudad` VARCHAR(250) NOT NULL DEFAULT '',
  `Fax` VARCHAR(250) NOT NULL DEFAULT '',
  `Contacto` VARCHAR(250) NOT NULL DEFAULT '',
  `RegistroEmpresarial` VARCHAR(250) NOT NULL DEFAULT '',
  `Email` VARCHAR(250) NOT NULL DEFAULT '',
  `ClaseContribuyente` VARCHAR(250) NOT NULL DEFAULT '',
  `ActividadEconomica` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Cliente` CHAR(1) NOT NULL DEFAULT 'N',
  `Proveedor` CHAR(1) NOT NULL DEFAULT 'N',
  `Vendedor` CHAR(1) NOT NULL DEFAULT 'N',
  `Empleado` CHAR(1) NOT NULL DEFAULT 'N',
  `Transportista` CHAR(1) NOT NULL DEFAULT 'N',
  `Recaudador` CHAR(1) NOT NULL DEFAULT 'N',
  `ParteRelacionada` CHAR(1) NOT NULL DEFAULT 'N',
  `EstadoContribuyente` VARCHAR(250) NOT NULL DEFAULT '',
  `ObligadoContabilidad` CHAR(1) NOT NULL DEFAULT 'N',
  `Activo` ENUM('S', 'N') NOT NULL DEFAULT 'S',
  `NumeroEstablecimiento` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaInicioActividades` DATETIME NULL,
  `FechaSuspensionDefinitiva` DATETIME NULL,
  `FechaActualizacion` DATETIME NULL,
  `FechaReinicioActividades` DATETIME NULL,
  `Sexo` VARCHAR(250) NOT NULL DEFAULT '',
  `Instruccion` VARCHAR(250) NOT NULL DEFAULT '',
  `Discapacidad` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaNacimiento` DATETIME NULL,
  `EstadoCivil` VARCHAR(250) NOT NULL DEFAULT '',
  `EmpresaFantasma` VARCHAR(250) NOT NULL DEFAULT '',
  `AsociacionId` INT NOT NULL DEFAULT 0,
  `MensajeriaInstantanea` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TerceroId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Tercero_Asociacion` (
  `Tercero_AsociacionId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `AsociacionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Tercero_AsociacionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Tercero_CuentaContable` (
  `Tercero_CuentaContableId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Tercero_CuentaContableId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Tercero_DetalleLibroDiario` (
  `Tercero_DetalleLibroDiarioId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `DetalleLibroDiarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Tercero_DetalleLibroDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Tercero_Encuesta` (
  `Tercero_EncuestaId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EncuestaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Tercero_EncuestaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Tercero_Evento` (
  `Tercero_EventoId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EventoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Tercero_EventoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Tercero_GrupoTercero` (
  `Tercero_GrupoTerceroId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `GrupoTerceroId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Tercero_GrupoTerceroId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TerceroCliente` (
  `TerceroClienteId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `ListaVentaId` INT NOT NULL DEFAULT 0,
  `FormaPagoId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `ZonaVentaId` INT NOT NULL DEFAULT 0,
  `VendedorId` INT NOT NULL DEFAULT 0,
  `MaximoCredito` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Balance` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaUltimaTransaccion` DATETIME NULL,
  `MontoUltimaTransaccion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NumeroUltimaTransaccion` INT NULL DEFAULT 0,
  `ReferenciaUltimaTransaccion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaUltimoPago` DATETIME NULL,
  `MontoUltimoPago` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NumeroultimoPago` INT NOT NULL DEFAULT 0,
  `TipoDescuento` VARCHAR(250) NOT NULL DEFAULT '',
  `PorcentajeInteresMora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`TerceroClienteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TerceroEmpleado` (
  `TerceroEmpleadoId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `CostoHora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`TerceroEmpleadoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TerceroProveedor` (
  `TerceroProveedorId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `FormaPagoId` INT NOT NULL DEFAULT 0,
  `CuentaContableId` INT NOT NULL DEFAULT 0,
  `SustentoTributarioId` INT NOT NULL DEFAULT 0,
  `TipoProveedorId` INT NOT NULL DEFAULT 0,
  `MaximoCredito` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Balance` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaUltimaTransaccion` DATETIME NULL,
  `MontoUltimaTransaccion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NumeroUltimaTransaccion` VARCHAR(250) NOT NULL DEFAULT '',
  `ReferenciaUltimaTransaccion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaUltimoPago` DATETIME NULL,
  `MontoUltimoPago` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NumeroUltimoPago` VARCHAR(250) NOT NULL DEFAULT '',
  `PorcentajeInteresMora` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `AutorizacionComprobanteCompra` VARCHAR(250) NOT NULL DEFAULT '',
  `SerieComprobanteCompra` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaCaducidadComprobanteCompra` DATETIME NULL,
  `FechaInicioRimpe` DATETIME NULL,
  `ModificarFechaInicioRimpe` TINYINT(1) NOT NULL DEFAULT 0,
  `CupoMaximoCompra` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TipoCupoMaximoCompra` VARCHAR(250) NOT NULL DEFAULT '',
  `CupoDisponible` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Productor` CHAR(1) NOT NULL DEFAULT 'S',
  PRIMARY KEY (`TerceroProveedorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TerceroRecaudador` (
  `TerceroRecaudadorId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `PorcentajeComision` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`TerceroRecaudadorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TerceroTransportista` (
  `TerceroTransportistaId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `Placa` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TerceroTransportistaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TerceroVendedor` (
  `TerceroVendedorId` INT NOT NULL AUTO_INCREMENT,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `PorcentajeComision` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`TerceroVendedorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoActivoBiologico` (
  `TipoActivoBiologicoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoActivoBiologicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoAgenteRetencion` (
  `TipoAgenteRetencionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoAgenteRetencionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoCompra` (
  `TipoCompraId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoCompraId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoComprobante` (
  `TipoComprobanteId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoComprobanteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoComprobanteDiario` (
  `TipoComprobanteDiarioId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoComprobanteDiarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoComprobanteRetencion` (
  `TipoComprobanteRetencionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoComprobanteRetencionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoContratoNomina` (
  `TipoContratoNominaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoContratoNominaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoExportacion` (
  `TipoExportacionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoExportacionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoFormulaOrdenProduccion` (
  `TipoFormulaOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`TipoFormulaOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoGasto` (
  `TipoGastoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoGastoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoIdentificacion` (
  `TipoIdentificacionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `CodigoCompraATS` VARCHAR(250) NOT NULL DEFAULT '',
  `CodigoVentaATS` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoIdentificacionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoIngresoExterior` (
  `TipoIngresoExteriorId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoIngresoExteriorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoMetodoPago` (  `TipoMetodoPagoId` int(10) NOT NULL AUTO_INCREMENT,   `Codigo` varchar(2) DEFAULT NULL,  `Nombre` varchar(250) DEFAULT NULL,   PRIMARY KEY(`TipoMetodoPagoId`) ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoMetodoPago_Venta` (   `TipoMetodoPago_VentaId` int(10) NOT NULL AUTO_INCREMENT,   `TipoMetodoPagoId` int(10) NOT NULL,   `VentaId` int(10) NOT NULL,   PRIMARY KEY(`TipoMetodoPago_VentaId`) ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoOrdenProduccion` (
  `TipoOrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `TipoProducto` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `Numero` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`TipoOrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoParametroProcedimientoReporte` (
  `TipoParametroProcedimientoReporteId` INT NOT NULL AUTO_INCREMENT,
  `Control` VARCHAR(250) NOT NULL DEFAULT '',
  `ArchivoControl` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `ParametrosControl` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoParametroProcedimientoReporteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoParametroProcedimientoReporte_Reporte` (
  `TipoParametroProcedimientoReporte_ReporteId` INT NOT NULL AUTO_INCREMENT,
  `TipoParametroProcedimientoReporteId` INT NOT NULL DEFAULT 0,
  `ReporteId` INT NOT NULL DEFAULT 0,
  `TituloControl` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoParametroProcedimientoReporte_ReporteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoParametroReporte` (
  `TipoParametroReporteId` INT NOT NULL AUTO_INCREMENT,
  `Control` VARCHAR(250) NOT NULL DEFAULT '',
  `ArchivoControl` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `ParametrosControl` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoParametroReporteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoParametroReporte_Reporte` (
  `TipoParametroReporte_ReporteId` INT NOT NULL AUTO_INCREMENT,
  `TipoParametroReporteId` INT NOT NULL DEFAULT 0,
  `ReporteId` INT NOT NULL DEFAULT 0,
  `NombreParametro` VARCHAR(250) NOT NULL DEFAULT '',
  `TituloControl` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoParametroReporte_ReporteId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoPersona` (
  `TipoPersonaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoPersonaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoPregunta` (
  `TipoPreguntaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Parametros` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoPreguntaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoProduccion` (
  `TipoProduccionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoProveedor` (
  `TipoProveedorId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoProveedorId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TipoVenta` (
  `TipoVentaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TipoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TituloCreditoRural` (
  `TituloCreditoId` INT NOT NULL AUTO_INCREMENT,
  `Identificacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `NumeroJuicioCoactiva` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `Periodo` INT NOT NULL DEFAULT 0,
  `CodCatastral` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`TituloCreditoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TituloCreditoUrbano` (
  `TituloCreditoId` INT NOT NULL AUTO_INCREMENT,
  `Identificacion` VARCHAR(250) NOT NULL DEFAULT '',
  `Numero` INT NOT NULL DEFAULT 0,
  `NumeroJuicioCoactiva` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `Periodo` INT NOT NULL DEFAULT 0,
  `Zona` INT NOT NULL DEFAULT 0,
  `Sector` INT NOT NULL DEFAULT 0,
  `Manzana` INT NOT NULL DEFAULT 0,
  `Lote` INT NOT NULL DEFAULT 0,
  `B` INT NOT NULL DEFAULT 0,
  `Nivel` INT NOT NULL DEFAULT 0,
  `PH` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`TituloCreditoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Token` (   `TokenId` int(10) NOT NULL AUTO_INCREMENT,   `Codigo` varchar(50) NOT NULL,   `Nombre` varchar(250) NOT NULL,   PRIMARY KEY(`TokenId`) ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Trabajo` (
  `TrabajoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TrabajoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Transaccion` (
  `TransaccionId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TransaccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TransferenciaProducto` (
  `TransferenciaProductoId` INT NOT NULL AUTO_INCREMENT,
  `MotivoMovimientoInventarioId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `OtrosEgresosId` INT NOT NULL DEFAULT 0,
  `OtrosIngresosId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TransferenciaProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TransformacionProducto` (
  `TransformacionProductoId` INT NOT NULL AUTO_INCREMENT,
  `MotivoMovimientoInventarioId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `OtrosEgresosId` INT NOT NULL DEFAULT 0,
  `OtrosIngresosId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaEmision` DATETIME NULL,
  `FechaInventarioVenta` DATETIME NULL,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`TransformacionProductoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TransformacionProducto_Venta` (
  `TransformacionProducto_VentaId` INT NOT NULL AUTO_INCREMENT,
  `TransformacionProductoId` INT NOT NULL DEFAULT 0,
  `VentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`TransformacionProducto_VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `TurnoVenta` (
  `TurnoVentaId` INT NOT NULL AUTO_INCREMENT,
  `PuntoVentaId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `Numero` INT NOT NULL DEFAULT 0,
  `FechaDesde` DATETIME NULL,
  `FechaHasta` DATETIME NULL,
  `Estado` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`TurnoVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `UnidadConversionProduccion` (
  `UnidadConversionProduccionId` INT NOT NULL AUTO_INCREMENT,
  `ProductoId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Titulo` VARCHAR(250) NOT NULL DEFAULT '',
  `Formula` VARCHAR(250) NOT NULL DEFAULT '',
  `Valor` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`UnidadConversionProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `UnidadMedida` (
  `UnidadMedidaId` INT NOT NULL AUTO_INCREMENT,
  `UnidadMedidaBasicaId` INT NOT NULL DEFAULT 0,
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Basica` VARCHAR(250) NOT NULL DEFAULT '',
  `Factor` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`UnidadMedidaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Usuario` (
  `UsuarioId` INT NOT NULL AUTO_INCREMENT,
  `PerfilId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `BodegaId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Password` VARCHAR(250) NOT NULL DEFAULT '',
  `Email` VARCHAR(250) NOT NULL DEFAULT '',
  `Remoto` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`UsuarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Usuario_TerceroEmpleado` (
  `Usuario_TerceroEmpleadoId` INT NOT NULL AUTO_INCREMENT,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `TerceroEmpleadoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Usuario_TerceroEmpleadoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ValorFisico` (
  `ValorFisicoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Monto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Denominacion` DECIMAL(18,8) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ValorFisicoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ValorToleranciaArroz` (
  `ValorToleranciaArrozId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Humedad` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Impurezas` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GranosRojos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GranosVerdes` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Hongos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DeterioroCalor` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GranosQuebrados` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `GranosYesosos` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `LibrasBulto` DECIMAL(12,2) NOT NULL DEFAULT 0,
  `Factor` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `LibrasSaco` DECIMAL(12,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ValorToleranciaArrozId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `VariableEntonno` (
  `VariableEntornoId` INT NOT NULL AUTO_INCREMENT,
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Alias` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`VariableEntornoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Vehiculo` (
  `VehiculoId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Tipo` VARCHAR(250) NOT NULL DEFAULT '',
  `Placa` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`VehiculoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Venta` (
  `VentaId` INT NOT NULL AUTO_INCREMENT,
  `PuntoEmisionId` INT NOT NULL DEFAULT 0,
  `DocumentoId` INT NOT NULL DEFAULT 0,
  `TerceroId` INT NOT NULL DEFAULT 0,
  `ListaVentaId` INT NOT NULL DEFAULT 0,
  `VendedorId` INT NOT NULL DEFAULT 0,
  `FormaPagoId` INT NOT NULL DEFAULT 0,
  `EstadoDocumentoId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  `TipoVentaId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `SubtotalGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotal` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `ICE` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Total` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoNoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `DescuentoExcentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Concepto` TEXT NULL,
  `ClaveAcceso` VARCHAR(250) NOT NULL DEFAULT '',
  `Referencia` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaEmision` DATETIME NULL,
  `Serie` VARCHAR(250) NOT NULL DEFAULT '',
  `Autorizacion` VARCHAR(250) NOT NULL DEFAULT '',
  `FechaVencimiento` DATETIME NULL,
  `Miscelaneos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Notas` TEXT NULL,
  `SubtotalDevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `IVADevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalDevoluciones` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `FechaElaboracion` DATETIME NULL,
  `FechaCaducidad` DATETIME NULL,
  `Gravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoGravados` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Excentos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `NoObjeto` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeDescuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Descuento` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PorcentajeIVA` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Subtotales` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `MontoEntrega` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Cambio` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `GravadosNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `SubtotalesNetos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `PagosPrevios` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `TotalCostos` DECIMAL(18,8) NOT NULL DEFAULT 0,
  `Exportacion` CHAR(1) NOT NULL DEFAULT 'N',
  `Exterior` CHAR(1) NOT NULL DEFAULT 'N',
  `Reembolso` CHAR(1) NOT NULL DEFAULT 'N',
  `Bultos` VARCHAR(250) NOT NULL DEFAULT '',
  `DatoAdicional1` VARCHAR(250) NOT NULL DEFAULT '',
  `DatoAdicional2` VARCHAR(250) NOT NULL DEFAULT '',
  `DatoAdicional3` VARCHAR(250) NOT NULL DEFAULT '',
  `DatoAdicional4` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`VentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Venta_OrdenProduccion` (
  `Venta_OrdenProduccionId` INT NOT NULL AUTO_INCREMENT,
  `VentaId` INT NOT NULL DEFAULT 0,
  `OrdenProduccionId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Venta_OrdenProduccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Venta_Pedido` (
  `VentaPedidoId` INT NOT NULL AUTO_INCREMENT,
  `VentaId` INT NOT NULL DEFAULT 0,
  `PedidoId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`VentaPedidoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Venta_Proforma` (
  `Venta_ProformaId` INT NOT NULL AUTO_INCREMENT,
  `VentaId` INT NOT NULL DEFAULT 0,
  `ProformaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Venta_ProformaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Venta_TurnoVenta` (
  `Venta_TurnoVenta1` INT NOT NULL AUTO_INCREMENT,
  `VentaId` INT NOT NULL DEFAULT 0,
  `TurnoVentaId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Venta_TurnoVenta1`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ZonaFinca` (
  `ZonaFincaId` INT NOT NULL AUTO_INCREMENT,
  `ProvinciaId` INT NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ZonaFincaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ZonaVenta` (
  `ZonaVentaId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Notas` TEXT NULL,
  PRIMARY KEY (`ZonaVentaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ValorToleranciaArroz_Tercero` (   `ValorToleranciaArroz_TerceroId` int(10) NOT NULL AUTO_INCREMENT,  `ValorToleranciaArrozId` int(10) NOT NULL,  `TerceroId` int(10) NOT NULL,  PRIMARY KEY(`ValorToleranciaArroz_TerceroId`)) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `ValorToleranciaArroz_PesoBascula` ( `ValorToleranciaArroz_PesoBasculaId` int(10) NOT NULL AUTO_INCREMENT, `ValorToleranciaArrozId` int(10) DEFAULT NULL, `PesoBasculaId` int(10) DEFAULT NULL, PRIMARY KEY(`ValorToleranciaArroz_PesoBasculaId`), KEY `ValorToleranciaArroz_PesoBascula_ValorToleranciaArroz` (`ValorToleranciaArrozId`), KEY `ValorToleranciaArroz_PesoBascula_PesoBascula` (`PesoBasculaId`), CONSTRAINT `ValorToleranciaArroz_PesoBascula_ValorToleranciaArroz` FOREIGN KEY (`ValorToleranciaArrozId`) REFERENCES `ValorToleranciaArroz` (`ValorToleranciaArrozId`) ON DELETE CASCADE, CONSTRAINT `ValorToleranciaArroz_PesoBascula_PesoBascula` FOREIGN KEY (`PesoBasculaId`) REFERENCES `pesobascula` (`PesoBasculaId`) ON DELETE CASCADE ) ENGINE = InnoDB DEFAULT CHARSET=utf8mb4;
-- Tables with no entity class.
CREATE TABLE IF NOT EXISTS `AuditoriaTransaccion` (
  `AuditoriaTransaccionId` INT NOT NULL AUTO_INCREMENT,
  `SesionId` INT NOT NULL DEFAULT 0,
  `TransaccionId` INT NOT NULL DEFAULT 0,
  `Fecha` DATETIME NULL,
  `IdentificadorLocal` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`AuditoriaTransaccionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `BaseDatosSeleccionada` (
  `BaseDatosSeleccionadaId` INT NOT NULL AUTO_INCREMENT,
  `Usuario` VARCHAR(250) NOT NULL DEFAULT '',
  `BaseDatos` VARCHAR(250) NOT NULL DEFAULT '',
  `Establecimiento` VARCHAR(250) NOT NULL DEFAULT '',
  `ModoOscuro` CHAR(1) NOT NULL DEFAULT 'N',
  `Seleccionado` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`BaseDatosSeleccionadaId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Menu_Usuario` (
  `Menu_UsuarioId` INT NOT NULL AUTO_INCREMENT,
  `EstablecimientoId` INT NOT NULL DEFAULT 0,
  `MenuId` INT NOT NULL DEFAULT 0,
  `UsuarioId` INT NOT NULL DEFAULT 0,
  PRIMARY KEY (`Menu_UsuarioId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
SET FOREIGN_KEY_CHECKS=1;
