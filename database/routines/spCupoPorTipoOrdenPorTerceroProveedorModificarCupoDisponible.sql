CREATE PROCEDURE `spCupoPorTipoOrdenPorTerceroProveedorModificarCupoDisponible`(IN _Cupo_TipoOrdenProduccion_TerceroProveedorId INT, IN _CupoClasificado DECIMAL(20,8), IN _CupoDisponible DECIMAL(20,8))
BEGIN
    UPDATE Cupo_TipoOrdenProduccion_TerceroProveedor SET CupoClasificado = _CupoClasificado, CupoDisponible = _CupoDisponible
    WHERE Cupo_TipoOrdenProduccion_TerceroProveedorId = _Cupo_TipoOrdenProduccion_TerceroProveedorId;
END
