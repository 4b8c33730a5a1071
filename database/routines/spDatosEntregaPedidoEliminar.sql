CREATE PROCEDURE `spDatosEntregaPedidoEliminar`(IN _PedidoId INT)
BEGIN
    DELETE FROM DatoEntregaPedido WHERE PedidoId = _PedidoId;
END
