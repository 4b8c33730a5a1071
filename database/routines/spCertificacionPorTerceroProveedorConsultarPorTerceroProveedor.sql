CREATE PROCEDURE `spCertificacionPorTerceroProveedorConsultarPorTerceroProveedor`(IN _TerceroProveedorId INT)
BEGIN
    SELECT c.CertificacionId, c.Codigo, c.Nombre, c.Notas
    FROM Certificacion c INNER JOIN Certificacion_TerceroProveedor x ON x.CertificacionId = c.CertificacionId
    WHERE x.TerceroProveedorId = _TerceroProveedorId
    ORDER BY c.Codigo;
END
