CREATE PROCEDURE `spDatosEntregaPedidoAgregar`(IN _PedidoId INT, IN _AreaDistribucionEntregaId INT, IN _Direccion VARCHAR(250), IN _Telefonos VARCHAR(250), IN _Referencia VARCHAR(250), IN _Ubicacion VARCHAR(250))
BEGIN
    INSERT INTO DatoEntregaPedido (PedidoId, AreaDistribucionEntregaId, Direccion, Telefonos, Referencia, Ubicacion) VALUES (_PedidoId, _AreaDistribucionEntregaId, _Direccion, _Telefonos, _Referencia, _Ubicacion);
    SELECT LAST_INSERT_ID();
END
