CREATE PROCEDURE `spCompraPorOrdenProduccionConsultarPorOrdenProduccion`(IN _OrdenProduccionId INT)
BEGIN
    SELECT c.* FROM Compra c INNER JOIN Compra_OrdenProduccion l ON l.CompraId = c.CompraId WHERE l.OrdenProduccionId = _OrdenProduccionId;
END
