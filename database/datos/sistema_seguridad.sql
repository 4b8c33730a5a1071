-- Menu of the Sistema security and tools screens that only the main menu opens: two groups of the
-- module PANEL CONTROL (MenuId 4) and their options (MenuId 10000-10999).
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `IndiceImagen`, `IndiceImagenSeleccionada`, `Activo`) VALUES
  (10000, 4, 'seguridad', 'SEGURIDAD', 'SEGURIDAD', 4, 1, 1, 0, 1, 'S'),
  (10001, 4, 'herramientas', 'HERRAMIENTAS', 'HERRAMIENTAS', 4, 1, 2, 0, 1, 'S');
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `PermisoId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `IndiceImagen`, `IndiceImagenSeleccionada`,
  `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`)
SELECT o.MenuId, 4, IFNULL(p.PermisoId, 0), o.Codigo, o.Nombre, o.Nombre, o.MenuPadreId, 2, o.Orden, 10, 11, o.Formulario, 'IxmezoWinforms.dll', o.Acoplable, 'FRM', o.Parametros, 'S'
FROM (
  SELECT 10010 AS MenuId, 'menu' AS Codigo, 'Menú principal' AS Nombre, 10000 AS MenuPadreId, 1 AS Orden, 'Ixmezo.Winforms.Sistema.frmMaestroMenu' AS Formulario, 1 AS Acoplable, '' AS Parametros, 'sistema_menus_gestionar' AS Permiso
  UNION ALL SELECT 10011, 'permisos_modulos', 'Permisos por módulo', 10000, 2, 'Ixmezo.Winforms.Sistema.frmEdicionPermisosPorModulos', 1, '', 'sistema_permisos_gestionar'
  UNION ALL SELECT 10012, 'perfiles_modulo', 'Perfiles por módulo', 10000, 3, 'Ixmezo.Winforms.Sistema.frmEdicionPerfilesPorModulo', 1, '', 'sistema_perfiles_usuarios_gestionar'
  UNION ALL SELECT 10013, 'permisos_perfil', 'Permisos por módulo por perfil', 10000, 4, 'Ixmezo.Winforms.Sistema.frmEdicionPermisosPorModuloPorPerfil', 1, '', 'sistema_permisos_perfiles_gestionar'
  UNION ALL SELECT 10014, 'auditoria_transacciones', 'Auditoría de transacciones', 10000, 5, 'Ixmezo.Winforms.Sistema.frmConsultaAuditoriaTransaccion', 1, '', 'sistema_auditoria_transacciones_consultar'
  UNION ALL SELECT 10015, 'auditoria_documentos', 'Auditoría de documentos', 10000, 6, 'Ixmezo.Winforms.Sistema.frmConsultaAuditoriaDocumentos', 1, '', 'sistema_auditoria_documentos_consultar'
  UNION ALL SELECT 10020, 'catalogo_reportes', 'Catálogo de reportes', 10001, 1, 'Ixmezo.Winforms.Sistema.frmMaestroReportes', 1, '', 'sistema_reportes_gestionar'
  UNION ALL SELECT 10021, 'reportes_programacion', 'Programación de reportes', 10001, 2, 'Ixmezo.Winforms.Sistema.frmMaestroReportesProgramacion', 1, '', 'sistema_reportes_gestionar'
  UNION ALL SELECT 10022, 'herramientas_base_datos', 'Herramientas de base de datos', 10001, 3, 'Ixmezo.Winforms.Sistema.frmHerramientasBaseDatos', 1, '', 'sistema_base_datos_gestionar'
  UNION ALL SELECT 10023, 'numeracion_documentos', 'Numeración de documentos', 10001, 4, 'Ixmezo.Winforms.Sistema.frmEdicionNumeroDocuentoDocumentos', 0, '', 'sistema_numeracion_documentos_gestionar'
  UNION ALL SELECT 10024, 'fecha_emision_documentos', 'Fecha de emisión de documentos', 10001, 5, 'Ixmezo.Winforms.Sistema.frmEdicionFechaEmisionDocuento', 0, '', 'sistema_fecha_documentos_gestionar'
) o LEFT JOIN `Permiso` p ON p.Codigo = o.Permiso;

-- The permissions of each module, by the prefix of their code (those of sistema go to PANEL CONTROL),
-- which the profile screens offer per module.
INSERT INTO `Permiso_Modulo` (`PermisoId`, `ModuloId`)
SELECT p.PermisoId, m.ModuloId FROM `Permiso` p INNER JOIN `Modulo` m
  ON p.Codigo LIKE CONCAT(IF(m.ModuloId = 4, 'sistema', m.Codigo), '\_%');

-- A profile besides the administrator's, whose modules and permissions the profile screens edit
-- (they leave profiles 1 and 2 out).
INSERT INTO `Perfil` (`PerfilId`, `Codigo`, `Nombre`, `Visible`) VALUES (3, '003', 'USUARIO', 1);
