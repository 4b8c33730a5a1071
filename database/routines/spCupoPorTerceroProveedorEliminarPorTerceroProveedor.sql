CREATE PROCEDURE `spCupoPorTerceroProveedorEliminarPorTerceroProveedor`(IN _TerceroProveedorId INT)
BEGIN
    DELETE FROM Cupo_TerceroProveedor WHERE TerceroProveedorId = _TerceroProveedorId;
END
