CREATE PROCEDURE `spCertificacionesConsultarOrdenCodigo`()
BEGIN
    SELECT CertificacionId, Codigo, Nombre, IFNULL(Notas, '') AS Notas FROM Certificacion ORDER BY Codigo;
END
