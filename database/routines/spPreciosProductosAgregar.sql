CREATE PROCEDURE `spPreciosProductosAgregar`(IN _BodegaId INT, IN _ProductoId INT, IN _ListaVentaId INT, IN _Precio DECIMAL(20,8), IN _PorcentajeUtilidad DECIMAL(20,8))
BEGIN
    INSERT INTO PrecioProducto (BodegaId, ProductoId, ListaVentaId, Precio, PorcentajeUtilidad) VALUES (_BodegaId, _ProductoId, _ListaVentaId, _Precio, _PorcentajeUtilidad);
    SELECT LAST_INSERT_ID();
END
