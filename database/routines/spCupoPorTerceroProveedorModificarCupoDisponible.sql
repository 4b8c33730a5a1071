CREATE PROCEDURE `spCupoPorTerceroProveedorModificarCupoDisponible`(IN _Cupo_TerceroProveedorId INT, IN _CupoComprado DECIMAL(20,8), IN _CupoDisponible DECIMAL(20,8))
BEGIN
    UPDATE Cupo_TerceroProveedor SET CupoComprado = _CupoComprado, CupoDisponible = _CupoDisponible WHERE Cupo_TerceroProveedorId = _Cupo_TerceroProveedorId;
END
