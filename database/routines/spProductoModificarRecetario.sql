CREATE PROCEDURE `spProductoModificarRecetario`(IN _ProductoId INT, IN _Recetario VARCHAR(250))
BEGIN
    UPDATE Producto SET Recetario = _Recetario WHERE ProductoId = _ProductoId;
END
