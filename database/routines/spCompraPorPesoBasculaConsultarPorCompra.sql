CREATE PROCEDURE `spCompraPorPesoBasculaConsultarPorCompra`(IN _CompraId INT)
BEGIN
    SELECT x.* FROM PesoBascula x
    INNER JOIN Compra_PesoBascula l ON l.PesoBasculaId = x.PesoBasculaId
    WHERE l.CompraId = _CompraId;
END
