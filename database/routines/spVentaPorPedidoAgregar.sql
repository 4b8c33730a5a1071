CREATE PROCEDURE `spVentaPorPedidoAgregar`(IN _VentaId INT, IN _PedidoId INT)
BEGIN
    INSERT INTO Venta_Pedido (VentaId, PedidoId) VALUES (_VentaId, _PedidoId);
    SELECT LAST_INSERT_ID();
END
