CREATE PROCEDURE `spComprasModificarTercero`(IN _CompraId INT, IN _TerceroId INT)
BEGIN
    UPDATE Compra SET TerceroId = _TerceroId WHERE CompraId = _CompraId;
END
