CREATE PROCEDURE `spClasesProductoAgregar`(IN _LineaProductoId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _TipoDescuento VARCHAR(250))
BEGIN
    INSERT INTO ClaseProducto (LineaProductoId, Codigo, Nombre, TipoDescuento) VALUES (_LineaProductoId, _Codigo, _Nombre, _TipoDescuento);
    SELECT LAST_INSERT_ID();
END
