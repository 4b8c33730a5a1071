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

INSERT IGNORE INTO `BaseDato` (`BaseDatoId`, `Nombre`, `Activa`, `Bloqueada`) VALUES (1, 'db000', 'S', 'N');
INSERT IGNORE INTO `Version` (`VersionId`, `Version`, `Nombre`) VALUES (1, '0.0.0.0', '');
