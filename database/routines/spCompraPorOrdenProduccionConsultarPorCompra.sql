CREATE PROCEDURE `spCompraPorOrdenProduccionConsultarPorCompra`(IN _CompraId INT)
BEGIN
    SELECT o.* FROM OrdenProduccion o INNER JOIN Compra_OrdenProduccion l ON l.OrdenProduccionId = o.OrdenProduccionId WHERE l.CompraId = _CompraId;
END
