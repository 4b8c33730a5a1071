CREATE PROCEDURE `spCompraPorFincaEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM Compra_Finca WHERE CompraId = _CompraId;
END
