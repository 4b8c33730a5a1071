CREATE PROCEDURE `spCompraPorPesoBasculaEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM Compra_PesoBascula WHERE CompraId = _CompraId;
END
