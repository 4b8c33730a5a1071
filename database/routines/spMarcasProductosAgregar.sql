CREATE PROCEDURE `spMarcasProductosAgregar`(IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250))
BEGIN
    INSERT INTO MarcaProducto (Codigo, Nombre) VALUES (_Codigo, _Nombre);
    SELECT LAST_INSERT_ID();
END
