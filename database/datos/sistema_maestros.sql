-- Seed rows of the master data of Sistema (products, services, units, price lists, third parties):
-- the catalogues their screens read and nothing in the program creates.
INSERT INTO `ListaVenta` (`ListaVentaId`, `Codigo`, `Nombre`, `Orden`) VALUES (1, '001', 'PRECIO DE VENTA AL PUBLICO', 1);
INSERT INTO `GrupoTercero` (`GrupoTerceroId`, `Codigo`, `Nombre`, `Cliente`, `Proveedor`, `Activo`) VALUES (1, '001', 'GRUPO GENERAL', 'S', 'S', 'S');
INSERT INTO `UnidadMedida` (`UnidadMedidaId`, `UnidadMedidaBasicaId`, `Codigo`, `Nombre`, `Basica`, `Factor`) VALUES (1, 0, 'UND', 'UNIDAD', 'S', 1);

-- Menu: group 8001 MAESTROS under PANEL CONTROL (module 4) and the master-data screens it opens.
INSERT INTO `Menu` (`MenuId`, `ModuloId`, `Codigo`, `Nombre`, `Descripcion`, `MenuPadreId`, `Nivel`, `Orden`, `Formulario`, `NombreArchivo`, `Acoplable`, `TipoFormulario`, `Parametros`, `Activo`) VALUES
  (8001, 4, 'maestros', 'MAESTROS', 'MAESTROS', 4, 1, 80, '', '', 0, '', '', 'S'),
  (8010, 4, 'maestros_unidades_medida', 'Unidades de Medida', 'Unidades de Medida', 8001, 2, 1, 'Ixmezo.Winforms.Sistema.frmMaestroUnidadMedida', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8011, 4, 'maestros_terceros_grupos', 'Terceros por Grupo', 'Terceros por Grupo', 8001, 2, 2, 'Ixmezo.Winforms.Sistema.frmEdicionTercerosPorGruposTerceros', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S'),
  (8012, 4, 'maestros_productos_mantenimiento', 'Mantenimiento de Productos', 'Mantenimiento de Productos', 8001, 2, 3, 'Ixmezo.Winforms.Sistema.frmMantenimientoProductos', 'IxmezoWinforms.dll', 1, 'FRM', '', 'S');
