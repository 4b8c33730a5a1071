CREATE PROCEDURE `spDetalleRetencionImpuestoRentaConsultar`(IN _RetencionImpuestoId INT)
BEGIN
    -- The income tax lines of a withholding voucher, with their concept.
    SELECT d.DetalleRetencionImpuestoRentaId, d.RetencionImpuestoId, d.ConceptoRetencionImpuestoRentaId, c.Codigo AS CodigoConceptoRetencionImpuestoRenta,
           c.Nombre AS NombreConceptoRetencionImpuestoRenta, d.Monto, d.Porcentaje, d.Valor, d.CantidadCajasBanano, d.PrecioCajasBanano
    FROM DetalleRetencionImpuestoRenta d
    INNER JOIN ConceptoRetencionImpuestoRenta c ON c.ConceptoRetencionImpuestoRentaId = d.ConceptoRetencionImpuestoRentaId
    WHERE d.RetencionImpuestoId = _RetencionImpuestoId
    ORDER BY d.DetalleRetencionImpuestoRentaId;
END
