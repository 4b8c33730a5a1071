CREATE PROCEDURE `spBodegaPorUsuarioAgregar`(IN _BodegaId INT, IN _UsuarioId INT, IN _BodegaVentaFacturaId INT, IN _BodegaCompraFacturaId INT, IN _BodegaCompraLiquidacionId INT, IN _BodegaCompraNotaVentaId INT)
BEGIN
    INSERT INTO Bodega_Usuario (BodegaId, UsuarioId, BodegaVentaFacturaId, BodegaCompraFacturaId, BodegaCompraLiquidacionId, BodegaCompraNotaVentaId)
    VALUES (_BodegaId, _UsuarioId, _BodegaVentaFacturaId, _BodegaCompraFacturaId, _BodegaCompraLiquidacionId, _BodegaCompraNotaVentaId);
    SELECT LAST_INSERT_ID();
END
