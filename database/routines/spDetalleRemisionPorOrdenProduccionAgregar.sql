CREATE PROCEDURE `spDetalleRemisionPorOrdenProduccionAgregar`(IN _DetalleRemisionId INT, IN _OrdenProduccionId INT, IN _Cantidad DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleRemisionPorOrdenProduccion (DetalleRemisionId, OrdenProduccionId, Cantidad) VALUES (_DetalleRemisionId, _OrdenProduccionId, _Cantidad);
END
