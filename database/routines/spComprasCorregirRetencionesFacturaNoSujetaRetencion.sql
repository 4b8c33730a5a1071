CREATE PROCEDURE `spComprasCorregirRetencionesFacturaNoSujetaRetencion`(IN _Serie VARCHAR(100), IN _Numero INT, IN _CodigoConcepto VARCHAR(100), IN _Ejercicio INT)
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    SET d.ConceptoRetencionImpuestoRentaId = (SELECT r.ConceptoRetencionImpuestoRentaId FROM ConceptoRetencionImpuestoRenta r WHERE r.Codigo = _CodigoConcepto LIMIT 1),
    d.PorcentajeRetencionRenta = 0, d.ValorRetencionRenta = 0
    WHERE c.Serie = _Serie AND c.Numero = _Numero AND YEAR(c.FechaEmision) = _Ejercicio
    AND EXISTS (SELECT 1 FROM ConceptoRetencionImpuestoRenta r WHERE r.Codigo = _CodigoConcepto);
END
