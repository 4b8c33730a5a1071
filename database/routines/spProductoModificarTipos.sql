CREATE PROCEDURE `spProductoModificarTipos`(IN _ProductoId INT, IN _GrupoProductoId INT, IN _TipoInventario VARCHAR(250), IN _Kit VARCHAR(250))
BEGIN
    UPDATE Producto SET GrupoProductoId = _GrupoProductoId, TipoInventario = _TipoInventario, Kit = _Kit WHERE ProductoId = _ProductoId;
END
