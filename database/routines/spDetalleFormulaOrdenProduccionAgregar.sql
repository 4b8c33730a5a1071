CREATE PROCEDURE `spDetalleFormulaOrdenProduccionAgregar`(IN _FormulaOrdenProduccionId INT, IN _ProductoId INT, IN _Cantidad DECIMAL(20,8), IN _Porcentaje DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleFormulaOrdenProduccion (FormulaOrdenProduccionId, ProductoId, Cantidad, Porcentaje) VALUES (_FormulaOrdenProduccionId, _ProductoId, _Cantidad, _Porcentaje);
    SELECT LAST_INSERT_ID();
END
