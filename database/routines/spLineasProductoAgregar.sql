CREATE PROCEDURE `spLineasProductoAgregar`(IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _GeneroProducto VARCHAR(250))
BEGIN
    INSERT INTO LineaProducto (Codigo, Nombre, GeneroProducto) VALUES (_Codigo, _Nombre, _GeneroProducto);
    SELECT LAST_INSERT_ID();
END
