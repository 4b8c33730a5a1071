CREATE PROCEDURE `spFincaPorTerceroProveedorEliminarPorTerceroProveedor`(IN _TerceroProveedorId INT)
BEGIN
    DELETE FROM Finca_TerceroProveedor WHERE TerceroProveedorId = _TerceroProveedorId;
END
