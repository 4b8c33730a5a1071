CREATE PROCEDURE `spBodegaPorUsuarioModificar`(IN _Bodega_UsuarioId INT, IN _BodegaId INT, IN _BodegaVentaFacturaId INT, IN _BodegaCompraFacturaId INT, IN _BodegaCompraLiquidacionId INT, IN _BodegaCompraNotaVentaId INT)
BEGIN
    UPDATE Bodega_Usuario SET BodegaId = _BodegaId, BodegaVentaFacturaId = _BodegaVentaFacturaId, BodegaCompraFacturaId = _BodegaCompraFacturaId, BodegaCompraLiquidacionId = _BodegaCompraLiquidacionId, BodegaCompraNotaVentaId = _BodegaCompraNotaVentaId WHERE Bodega_UsuarioId = _Bodega_UsuarioId;
END
