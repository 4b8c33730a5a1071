CREATE PROCEDURE `spTipoMetodoPagoPorVentaAgregar`(IN _TipoMetodoPagoId INT, IN _VentaId INT)
BEGIN
    INSERT INTO TipoMetodoPago_Venta (TipoMetodoPagoId, VentaId) VALUES (_TipoMetodoPagoId, _VentaId);
END
