CREATE PROCEDURE `spCompraPorOrdenProduccionAgregar`(IN _CompraId INT, IN _OrdenProduccionId INT)
BEGIN
    INSERT IGNORE INTO Compra_OrdenProduccion (CompraId, OrdenProduccionId) VALUES (_CompraId, _OrdenProduccionId);
END
