CREATE PROCEDURE `spPreciosCodigoProductoAgregar`(IN _CodigoProductoId INT, IN _BodegaId INT, IN _Nombre VARCHAR(250), IN _Unidades DECIMAL(20,8), IN _Cantidad DECIMAL(20,8), IN _PorcentajeUtilidad DECIMAL(20,8), IN _Utilidad DECIMAL(20,8), IN _Costo DECIMAL(20,8), IN _Precio DECIMAL(20,8), IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _Seleccionado INT)
BEGIN
    INSERT INTO PrecioCodigoProducto (CodigoProductoId, BodegaId, Nombre, Unidades, Cantidad, PorcentajeUtilidad, Utilidad, Costo, Precio, FechaDesde, FechaHasta)
    VALUES (_CodigoProductoId, _BodegaId, _Nombre, _Unidades, _Cantidad, _PorcentajeUtilidad, _Utilidad, _Costo, _Precio, _FechaDesde, _FechaHasta);
    SELECT LAST_INSERT_ID();
END
