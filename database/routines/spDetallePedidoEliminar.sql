CREATE PROCEDURE `spDetallePedidoEliminar`(IN _PedidoId INT)
BEGIN
    DELETE FROM DetallePedido WHERE PedidoId = _PedidoId;
END
