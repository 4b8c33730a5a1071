CREATE PROCEDURE `spTercerosProveedoresEliminar`(IN _TerceroId INT)
BEGIN
    DELETE FROM TerceroProveedor WHERE TerceroId = _TerceroId;
END
