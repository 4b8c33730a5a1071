CREATE PROCEDURE `spCertificacionesConsultar`(IN _CertificacionId INT)
BEGIN
    SELECT CertificacionId, Codigo, Nombre, IFNULL(Notas, '') AS Notas FROM Certificacion WHERE CertificacionId = _CertificacionId;
END
