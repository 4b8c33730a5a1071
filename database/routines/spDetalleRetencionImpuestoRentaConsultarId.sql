CREATE PROCEDURE `spDetalleRetencionImpuestoRentaConsultarId`(IN _DetalleRetencionImpuestoRentaId INT)
BEGIN
    -- One income tax line of a withholding voucher, with its concept.
    SELECT d.DetalleRetencionImpuestoRentaId, d.RetencionImpuestoId, d.ConceptoRetencionImpuestoRentaId, c.Codigo AS CodigoConceptoRetencionImpuestoRenta,
           c.Nombre AS NombreConceptoRetencionImpuestoRenta, d.Monto, d.Porcentaje, d.Valor, d.CantidadCajasBanano, d.PrecioCajasBanano
    FROM DetalleRetencionImpuestoRenta d
    INNER JOIN ConceptoRetencionImpuestoRenta c ON c.ConceptoRetencionImpuestoRentaId = d.ConceptoRetencionImpuestoRentaId
    WHERE d.DetalleRetencionImpuestoRentaId = _DetalleRetencionImpuestoRentaId;
END
