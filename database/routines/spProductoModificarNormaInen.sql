CREATE PROCEDURE `spProductoModificarNormaInen`(IN _ProductoId INT, IN _NormaInen VARCHAR(250))
BEGIN
    UPDATE Producto SET NormaInen = _NormaInen WHERE ProductoId = _ProductoId;
END
