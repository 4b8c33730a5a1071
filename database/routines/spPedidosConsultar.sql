CREATE PROCEDURE `spPedidosConsultar`(IN _PedidoId INT)
BEGIN
    SELECT * FROM Pedido WHERE PedidoId = _PedidoId;
END
