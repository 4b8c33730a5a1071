CREATE PROCEDURE `spDatosAdicionalesDetalleNotaCreditoVentaAgregar`(IN _DetalleNotaCreditoVentaId INT, IN _Descripcion VARCHAR(250))
BEGIN
    INSERT INTO DatoAdicionalDetalleNotaCreditoVenta (DetalleNotaCreditoVentaId, Descripcion)
    VALUES (_DetalleNotaCreditoVentaId, _Descripcion);
    SELECT LAST_INSERT_ID();
END
