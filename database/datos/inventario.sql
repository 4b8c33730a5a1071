-- Seed rows of the Inventario module: the reasons that other receipts, other issues, transfers and
-- transformations are entered under, and the weighbridge scale (its port is a setting of this row).
INSERT INTO `MotivoMovimientoInventario` (`MotivoMovimientoInventarioId`, `Codigo`, `Nombre`, `Ingreso`, `Egreso`, `Transferencia`, `Transformacion`, `Remision`, `StockGlobal`) VALUES
  (1, '001', 'AJUSTE DE INVENTARIO', 'S', 'S', 'N', 'N', 'N', 'N'),
  (2, '002', 'TRANSFERENCIA ENTRE BODEGAS', 'N', 'N', 'S', 'N', 'N', 'N'),
  (3, '003', 'TRANSFORMACION DE PRODUCTOS', 'N', 'N', 'N', 'S', 'N', 'N');
INSERT INTO `Bascula` (`BasculaId`, `TipoBasculaId`, `Codigo`, `Nombre`, `Puerto`, `TasaBaudios`, `Paridad`, `BitDatos`, `BitParada`,
  `HandShaking`, `TipoPeso`, `MultiplesPesos`, `PosicionInicialPeso`, `PosicionFinalPeso`)
  VALUES (1, 1, '001', 'BASCULA PRINCIPAL', 'COM1', 9600, 'None', 8, 1, 0, 0, 'N', 0, 5);
