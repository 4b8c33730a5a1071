-- Seed rows of the master data of Sistema (products, services, units, price lists, third parties):
-- the catalogues their screens read and nothing in the program creates.
INSERT INTO `ListaVenta` (`ListaVentaId`, `Codigo`, `Nombre`, `Orden`) VALUES (1, '001', 'PRECIO DE VENTA AL PUBLICO', 1);
INSERT INTO `UnidadMedida` (`UnidadMedidaId`, `UnidadMedidaBasicaId`, `Codigo`, `Nombre`, `Basica`, `Factor`) VALUES (1, 0, 'UND', 'UNIDAD', 'S', 1);
