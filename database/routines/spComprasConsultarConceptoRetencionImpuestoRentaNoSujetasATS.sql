CREATE PROCEDURE `spComprasConsultarConceptoRetencionImpuestoRentaNoSujetasATS`(IN _CompraId INT)
BEGIN
    SELECT cr.Codigo, ROUND(c.Monto, 2) AS Monto
    FROM ConceptoRetencionImpuestoRenta_Compra c
    INNER JOIN ConceptoRetencionImpuestoRenta cr ON cr.ConceptoRetencionImpuestoRentaId = c.ConceptoRetencionImpuestoRentaId
    WHERE c.CompraId = _CompraId
    ORDER BY c.ConceptoRetencionImpuestoRenta_CompraId;
END
