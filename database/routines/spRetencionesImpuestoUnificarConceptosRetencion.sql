CREATE PROCEDURE `spRetencionesImpuestoUnificarConceptosRetencion`(IN _CodigoConcepto VARCHAR(100), IN _Ejercicio INT, IN _CodigoConceptoNuevo VARCHAR(100))
BEGIN
    UPDATE DetalleRetencionImpuestoRenta d JOIN RetencionImpuesto r ON r.RetencionImpuestoId = d.RetencionImpuestoId
    SET d.ConceptoRetencionImpuestoRentaId = (SELECT c.ConceptoRetencionImpuestoRentaId FROM ConceptoRetencionImpuestoRenta c WHERE c.Codigo = _CodigoConceptoNuevo LIMIT 1)
    WHERE YEAR(r.FechaEmision) = _Ejercicio AND d.ConceptoRetencionImpuestoRentaId = (SELECT c.ConceptoRetencionImpuestoRentaId FROM ConceptoRetencionImpuestoRenta c WHERE c.Codigo = _CodigoConcepto LIMIT 1)
    AND EXISTS (SELECT 1 FROM ConceptoRetencionImpuestoRenta c WHERE c.Codigo = _CodigoConceptoNuevo);
END
