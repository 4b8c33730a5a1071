CREATE PROCEDURE `spCompraPorCertificacionEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM Compra_Certificacion WHERE CompraId = _CompraId;
END
