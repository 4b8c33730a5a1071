CREATE PROCEDURE `spCertificacionPorTerceroProveedorEliminarPorTerceroProveedor`(IN _TerceroProveedorId INT)
BEGIN
    DELETE FROM Certificacion_TerceroProveedor WHERE TerceroProveedorId = _TerceroProveedorId;
END
