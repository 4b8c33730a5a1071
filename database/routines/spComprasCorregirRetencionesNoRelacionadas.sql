CREATE PROCEDURE `spComprasCorregirRetencionesNoRelacionadas`(IN _Periodo INT)
BEGIN
    INSERT INTO RetencionImpuesto_Compra (RetencionImpuestoId, CompraId)
    SELECT r.RetencionImpuestoId, c.CompraId FROM RetencionImpuesto r JOIN Compra c ON c.TerceroId = r.TerceroId
    AND c.SerieReferencia = r.SerieReferencia AND c.NumeroReferencia = r.NumeroReferencia
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND NOT EXISTS (SELECT 1 FROM RetencionImpuesto_Compra x WHERE x.RetencionImpuestoId = r.RetencionImpuestoId);
END
