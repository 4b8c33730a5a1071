CREATE PROCEDURE `spComprasCorregirRetencionesNotasVentaPorPeriodo`(IN _Periodo INT)
BEGIN
    UPDATE RetencionImpuesto r JOIN RetencionImpuesto_Compra x ON x.RetencionImpuestoId = r.RetencionImpuestoId JOIN Compra c ON c.CompraId = x.CompraId
    SET r.ValorRetencionIVABienes = 0, r.ValorRetencionIVAServicios = 0, r.TotalRetencionIVA = 0, r.Total = r.TotalRetencionImpuestoRenta
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND c.IVA = 0;
END
