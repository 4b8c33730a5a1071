CREATE PROCEDURE `spDetalleParametroNutrienteProductoCompraAgregar`(IN _ParametroNutriente_ProductoId INT, IN _DetalleCompraId INT, IN _Valor VARCHAR(250))
BEGIN
    INSERT INTO DetalleParametroNutrienteProductoCompra (ParametroNutriente_ProductoId, DetalleCompraId, Valor) VALUES (_ParametroNutriente_ProductoId, _DetalleCompraId, _Valor);
    SELECT LAST_INSERT_ID();
END
