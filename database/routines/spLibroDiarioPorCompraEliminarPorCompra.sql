CREATE PROCEDURE `spLibroDiarioPorCompraEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM LibroDiario_Compra WHERE CompraId = _CompraId;
END
