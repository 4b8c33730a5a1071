CREATE PROCEDURE `spComprasModificarRecargoComprasMars`()
BEGIN
    UPDATE Compra c JOIN Tercero_GrupoTercero g ON g.TerceroId = c.TerceroId JOIN GrupoTercero t ON t.GrupoTerceroId = g.GrupoTerceroId
    SET c.Miscelaneos = t.MontoRecargoCompra
    WHERE t.RecargoCompra = 'S' AND c.EstadoDocumentoId <> 3;
END
