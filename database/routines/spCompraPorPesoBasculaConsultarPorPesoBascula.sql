CREATE PROCEDURE `spCompraPorPesoBasculaConsultarPorPesoBascula`(IN _PesoBasculaId INT)
BEGIN
    SELECT x.* FROM Compra x
    INNER JOIN Compra_PesoBascula l ON l.CompraId = x.CompraId
    WHERE l.PesoBasculaId = _PesoBasculaId;
END
