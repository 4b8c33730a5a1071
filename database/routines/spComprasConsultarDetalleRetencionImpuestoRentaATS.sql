CREATE PROCEDURE `spComprasConsultarDetalleRetencionImpuestoRentaATS`(IN _CompraId INT)
BEGIN
    SELECT cr.Codigo, ROUND(d.Monto, 2) AS Monto, d.Porcentaje, ROUND(d.Valor, 2) AS Valor, 0 AS CantidadCajasBanano, 0.00 AS PrecioCajasBanano
    FROM DetalleRetencionImpuestoRenta d
    INNER JOIN ConceptoRetencionImpuestoRenta cr ON cr.ConceptoRetencionImpuestoRentaId = d.ConceptoRetencionImpuestoRentaId
    INNER JOIN RetencionImpuesto r ON r.RetencionImpuestoId = d.RetencionImpuestoId AND r.EstadoDocumentoId <> 3
    INNER JOIN RetencionImpuesto_Compra rc ON rc.RetencionImpuestoId = r.RetencionImpuestoId
    WHERE rc.CompraId = _CompraId
    ORDER BY d.DetalleRetencionImpuestoRentaId;
END
