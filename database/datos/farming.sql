-- Seed rows of the Farming module: a questionnaire of farms with one category of questions (one of
-- each kind of answer the survey window shows), the survey that uses it with its table of answers
-- (fp + Tabla: the survey, the subject, the date, the state and one column a question code), and
-- the menu of the survey screens. The farms and the survey are opened for third party 1.
INSERT INTO `Cuestionario` (`CuestionarioId`, `Codigo`, `Nombre`) VALUES (1, '001', 'CUESTIONARIO DE FINCAS');
INSERT INTO `Pregunta` (`PreguntaId`, `CuestionarioId`, `Tipo`, `Control`, `PreguntaPadreId`, `Genero`, `Codigo`, `CodigoPregunta`, `Nombre`, `Parametros`) VALUES
  (1, 1, 'String', 'Texto', 0, 'Categoria', '01', '01', 'DATOS GENERALES', ''),
  (2, 1, 'Decimal', 'Texto', 1, 'Pregunta', '0101', '01', 'Hectáreas', ''),
  (3, 1, 'Entero', 'Texto', 1, 'Pregunta', '0102', '02', 'Trabajadores', ''),
  (4, 1, 'String', 'Lista', 1, 'Pregunta', '0103', '03', 'Cultivo principal', 'CACAO;ARROZ;MAIZ;BANANO'),
  (5, 1, 'String', 'Bool', 1, 'Pregunta', '0104', '04', 'Tiene riego', ''),
  (6, 1, 'String', 'Texto', 1, 'Pregunta', '0105', '05', 'Observaciones', '');
INSERT INTO `Encuesta` (`EncuestaId`, `CuestionarioId`, `Tabla`, `Codigo`, `Nombre`) VALUES (1, 1, 'Fincas', '001', 'ENCUESTA DE FINCAS');
CREATE TABLE `fpFincas` (
  `FincasId` INTEGER UNSIGNED NOT NULL AUTO_INCREMENT,
  `EncuestaId` INTEGER NOT NULL DEFAULT 0,
  `TerceroId` INTEGER NOT NULL DEFAULT 0,
  `Fecha` DATETIME NOT NULL DEFAULT '2000-01-01 00:00:00',
  `Estado` VARCHAR(25) NOT NULL DEFAULT 'PENDIENTE',
  `0101` VARCHAR(25) NOT NULL DEFAULT '',
  `0102` VARCHAR(25) NOT NULL DEFAULT '',
  `0103` VARCHAR(25) NOT NULL DEFAULT '',
  `0104` VARCHAR(25) NOT NULL DEFAULT '',
  `0105` VARCHAR(25) NOT NULL DEFAULT '',
  PRIMARY KEY (`FincasId`)
) ENGINE=InnoDB;

-- Menu of FARMING (module 17).
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (17000, 17, 'farming_encuestas', 'ENCUESTAS', 'ENCUESTAS', 17, 1, 10, '', '', 0, '', '', 'S'),
  (17001, 17, 'farming_cuestionario', 'Diseño del Cuestionario', 'Diseño del Cuestionario', 17000, 2, 1, 'Ixmezo.Winforms.Farming.frmMaestroPreguntas', 'IxmezoWinforms.dll', 0, 'FRM', 'INT32:1', 'S'),
  (17002, 17, 'farming_encuesta', 'Llenar Encuesta', 'Llenar Encuesta', 17000, 2, 2, 'Ixmezo.Winforms.Farming.frmEdicionDatosFormulario', 'IxmezoWinforms.dll', 0, 'FRM', 'INT32:1;INT32:1', 'S'),
  (17003, 17, 'farming_fincas', 'Fincas del Proveedor', 'Fincas del Proveedor', 17000, 2, 3, 'Ixmezo.Winforms.Farming.frmEdicionFincas', 'IxmezoWinforms.dll', 1, 'FRM', 'INT32:1', 'S');
