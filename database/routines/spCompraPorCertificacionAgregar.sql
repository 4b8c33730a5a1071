CREATE PROCEDURE `spCompraPorCertificacionAgregar`(IN _CompraId INT, IN _CertificacionId INT)
BEGIN
    INSERT INTO Compra_Certificacion (CompraId, CertificacionId) VALUES (_CompraId, _CertificacionId);
END
