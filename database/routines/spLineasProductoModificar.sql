CREATE PROCEDURE `spLineasProductoModificar`(IN _LineaProductoId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _GeneroProducto VARCHAR(250))
BEGIN
    UPDATE LineaProducto SET Codigo = _Codigo, Nombre = _Nombre, GeneroProducto = _GeneroProducto WHERE LineaProductoId = _LineaProductoId;
END
