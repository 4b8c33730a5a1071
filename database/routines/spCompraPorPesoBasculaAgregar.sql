CREATE PROCEDURE `spCompraPorPesoBasculaAgregar`(IN _CompraId INT, IN _PesoBasculaId INT)
BEGIN
    INSERT INTO Compra_PesoBascula (CompraId, PesoBasculaId) VALUES (_CompraId, _PesoBasculaId);
END
