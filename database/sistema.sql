-- System database (Variables.BaseDatosSistema, "root"): the list of company databases and the
-- version that the updater (015 Comandos) writes.
CREATE TABLE IF NOT EXISTS `BaseDato` (
  `BaseDatoId` INT NOT NULL AUTO_INCREMENT,
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Activa` CHAR(1) NOT NULL DEFAULT 'S',
  `Bloqueada` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`BaseDatoId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `Version` (
  `VersionId` INT NOT NULL AUTO_INCREMENT,
  `Version` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`VersionId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- The tax registry of taxpayers, loaded from the tax authority's published list, where the
-- third-party screens look a RUC up.
CREATE TABLE IF NOT EXISTS `CatastroTributario` (
  `CatastroTributarioId` INT NOT NULL AUTO_INCREMENT,
  `Ruc` VARCHAR(13) NOT NULL DEFAULT '',
  `RazonSocial` VARCHAR(250) NOT NULL DEFAULT '',
  `NombreComercial` VARCHAR(250) NOT NULL DEFAULT '',
  `EstadoContribuyente` VARCHAR(250) NOT NULL DEFAULT '',
  `ClaseContribuyente` VARCHAR(250) NOT NULL DEFAULT '',
  `ObligadoContabilidad` VARCHAR(250) NOT NULL DEFAULT '',
  `ActividadEconomica` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`CatastroTributarioId`),
  KEY `CatastroTributario_Ruc` (`Ruc`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The report catalogue of the administrator's report runner (frmVisorReportesAdmin), which works on
-- this database: the same tables as a company's.
CREATE TABLE IF NOT EXISTS `Modulo` (
  `ModuloId` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(250) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(250) NOT NULL DEFAULT '',
  `Activo` CHAR(1) NOT NULL DEFAULT 'N',
  `Orden` INT NOT NULL DEFAULT 0,
  `Formato` VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (`ModuloId`)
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

INSERT IGNORE INTO `BaseDato` (`BaseDatoId`, `Nombre`, `Activa`, `Bloqueada`) VALUES (1, 'db000', 'S', 'N');
INSERT IGNORE INTO `Version` (`VersionId`, `Version`, `Nombre`) VALUES (1, '0.0.0.0', '');
INSERT IGNORE INTO `Modulo` (`ModuloId`, `Codigo`, `Nombre`, `Activo`, `Orden`) VALUES (4, 'panel_control', 'PANEL CONTROL', 'S', 4);
INSERT IGNORE INTO `Reporte` (`ReporteId`, `ModuloId`, `Codigo`, `Nombre`, `NombreArchivo`, `NombreProcedimiento`, `DataSet`, `Activo`, `Origen`)
  VALUES (1, 4, 'sis_bases_datos', 'Bases de datos de las empresas', 'Reportes\\Sistema\\rptBasesDatos.rdlc', 'spBaseDatosConsultar', 'DataSet', 'S', 'ARCHIVO');
