CREATE PROCEDURE `spComprasConsultarPorTerceroPorNumeroReferencia`(IN _TerceroId INT, IN _DocumentoId INT, IN _Serie VARCHAR(250), IN _Numero VARCHAR(250))
BEGIN
    SELECT * FROM Compra
    WHERE TerceroId = _TerceroId AND DocumentoId = _DocumentoId AND SerieReferencia = _Serie AND NumeroReferencia = _Numero AND EstadoDocumentoId <> 3;
END
