CREATE PROCEDURE `spCupoPorTerceroProveedorModificarCupos`(IN _Cupo_TerceroProveedorId INT, IN _CupoMaximoCompra DECIMAL(20,8), IN _CupoComprado DECIMAL(20,8), IN _CupoDisponible DECIMAL(20,8))
BEGIN
    UPDATE Cupo_TerceroProveedor SET CupoMaximoCompra = _CupoMaximoCompra, CupoComprado = _CupoComprado, CupoDisponible = _CupoDisponible WHERE Cupo_TerceroProveedorId = _Cupo_TerceroProveedorId;
END
