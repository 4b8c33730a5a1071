CREATE PROCEDURE `spBodegaPorCompraConsultarPorCompra`(IN _CompraId INT)
BEGIN
    SELECT e.* FROM Bodega e INNER JOIN Bodega_Compra l ON l.BodegaId = e.BodegaId WHERE l.CompraId = _CompraId;
END
