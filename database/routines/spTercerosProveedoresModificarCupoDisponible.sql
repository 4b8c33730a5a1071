CREATE PROCEDURE `spTercerosProveedoresModificarCupoDisponible`(IN _TerceroProveedorId INT, IN _CupoDisponible DECIMAL(20,8))
BEGIN
    UPDATE TerceroProveedor SET CupoDisponible = _CupoDisponible WHERE TerceroProveedorId = _TerceroProveedorId;
END
