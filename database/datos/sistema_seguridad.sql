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
) o LEFT JOIN `Permiso` p ON p.Codigo = o.Permiso;
