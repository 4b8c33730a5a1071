CREATE PROCEDURE `spBodegaPorVentaAgregar`(IN _BodegaId INT, IN _VentaId INT)
BEGIN
    INSERT INTO Bodega_Venta (BodegaId, VentaId) VALUES (_BodegaId, _VentaId);
END
