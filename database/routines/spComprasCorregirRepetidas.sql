CREATE PROCEDURE `spComprasCorregirRepetidas`()
BEGIN
    UPDATE Compra c JOIN Compra o ON o.TerceroId = c.TerceroId AND o.SerieReferencia = c.SerieReferencia AND o.NumeroReferencia = c.NumeroReferencia
    AND o.CompraId < c.CompraId AND o.EstadoDocumentoId <> 3
    SET c.EstadoDocumentoId = 8 WHERE c.EstadoDocumentoId <> 3;
END
