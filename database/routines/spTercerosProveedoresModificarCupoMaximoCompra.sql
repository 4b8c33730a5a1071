CREATE PROCEDURE `spTercerosProveedoresModificarCupoMaximoCompra`(IN _TerceroProveedorId INT, IN _CupoMaximoCompra DECIMAL(20,8))
BEGIN
    UPDATE TerceroProveedor SET CupoMaximoCompra = _CupoMaximoCompra WHERE TerceroProveedorId = _TerceroProveedorId;
END
