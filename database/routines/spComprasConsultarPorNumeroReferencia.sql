CREATE PROCEDURE `spComprasConsultarPorNumeroReferencia`(IN _DocumentoId INT, IN _Serie VARCHAR(250), IN _Numero VARCHAR(250))
BEGIN
    SELECT * FROM Compra WHERE DocumentoId = _DocumentoId AND SerieReferencia = _Serie AND NumeroReferencia = _Numero;
END
