CREATE PROCEDURE `spCompraPorPesoBasculaEliminarPorPesoBascula`(IN _PesoBasculaId INT)
BEGIN
    DELETE FROM Compra_PesoBascula WHERE PesoBasculaId = _PesoBasculaId;
END
