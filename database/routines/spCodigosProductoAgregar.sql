CREATE PROCEDURE `spCodigosProductoAgregar`(IN _ProductoId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _UnidadesCaja DECIMAL(20,8))
BEGIN
    INSERT INTO CodigoProducto (ProductoId, Codigo, Nombre, UnidadesCaja) VALUES (_ProductoId, _Codigo, _Nombre, _UnidadesCaja);
    SELECT LAST_INSERT_ID();
END
