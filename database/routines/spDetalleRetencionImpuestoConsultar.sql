CREATE PROCEDURE `spDetalleRetencionImpuestoConsultar`(IN _RetencionImpuestoId INT)
BEGIN
    -- The lines of a withholding voucher: its income tax lines by concept, then its VAT lines by rate.
    SELECT d.DetalleRetencionImpuestoRentaId, d.ConceptoRetencionImpuestoRentaId, c.Codigo, c.Nombre, 'RENTA' AS TipoImpuesto, d.Monto, d.Porcentaje, d.Valor,
           d.CantidadCajasBanano, d.PrecioCajasBanano
    FROM DetalleRetencionImpuestoRenta d
    INNER JOIN ConceptoRetencionImpuestoRenta c ON c.ConceptoRetencionImpuestoRentaId = d.ConceptoRetencionImpuestoRentaId
    WHERE d.RetencionImpuestoId = _RetencionImpuestoId
    UNION ALL
    SELECT 0, 0, IFNULL(p.Codigo, ''), IFNULL(p.Nombre, ''), 'IVA', d.Monto, d.Porcentaje, d.Valor, 0, 0
    FROM DetalleRetencionIVA d
    LEFT JOIN ConceptoRetencionIVA p ON p.ConceptoRetencionIVAId = d.PorcentajeRetencionIVAId
    WHERE d.RetencionImpuestoId = _RetencionImpuestoId;
END
