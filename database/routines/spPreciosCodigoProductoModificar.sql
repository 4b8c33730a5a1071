CREATE PROCEDURE `spPreciosCodigoProductoModificar`(IN _PrecioCodigoProductoId INT, IN _Nombre VARCHAR(250), IN _Unidades DECIMAL(20,8), IN _Cantidad DECIMAL(20,8), IN _PorcentajeUtilidad DECIMAL(20,8), IN _Utilidad DECIMAL(20,8), IN _Costo DECIMAL(20,8), IN _Precio DECIMAL(20,8), IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _Seleccionado INT)
BEGIN
    UPDATE PrecioCodigoProducto SET Nombre = _Nombre, Unidades = _Unidades, Cantidad = _Cantidad, PorcentajeUtilidad = _PorcentajeUtilidad,
        Utilidad = _Utilidad, Costo = _Costo, Precio = _Precio, FechaDesde = _FechaDesde, FechaHasta = _FechaHasta
    WHERE PrecioCodigoProductoId = _PrecioCodigoProductoId;
END
