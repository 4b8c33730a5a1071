CREATE PROCEDURE `spCertificacionPorTerceroProveedorAgregar`(IN _CertificacionId INT, IN _TerceroProveedorId INT)
BEGIN
    INSERT INTO Certificacion_TerceroProveedor (CertificacionId, TerceroProveedorId) VALUES (_CertificacionId, _TerceroProveedorId);
    SELECT LAST_INSERT_ID();
END
