CREATE PROCEDURE `spRetencionesImpuestoConsultarPorNumeroReferencia`(IN _DocumentoId INT, IN _SerieReferencia VARCHAR(250), IN _NumeroReferencia INT)
BEGIN
    SELECT * FROM RetencionImpuesto
    WHERE DocumentoId = _DocumentoId AND SerieReferencia = _SerieReferencia AND CAST(NumeroReferencia AS UNSIGNED) = _NumeroReferencia AND EstadoDocumentoId <> 3;
END
