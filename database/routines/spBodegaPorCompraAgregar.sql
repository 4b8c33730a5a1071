CREATE PROCEDURE `spBodegaPorCompraAgregar`(IN _BodegaId INT, IN _CompraId INT)
BEGIN
    INSERT INTO Bodega_Compra (BodegaId, CompraId) VALUES (_BodegaId, _CompraId);
END
