CREATE PROCEDURE `spPreciosServiciosAgregar`(IN _EstablecimientoId INT, IN _ProductoId INT, IN _ListaVentaId INT, IN _Precio DECIMAL(20,8))
BEGIN
    INSERT INTO PrecioServicio (EstablecimientoId, ProductoId, ListaVentaId, Precio) VALUES (_EstablecimientoId, _ProductoId, _ListaVentaId, _Precio);
    SELECT LAST_INSERT_ID();
END
