CREATE PROCEDURE `spConceptosRetencionImpuestoRentaConsultarPorPorcentaje`(IN _Porcentaje DECIMAL(18,8))
BEGIN
    SELECT c.Codigo, c.Nombre, c.ConceptoRetencionImpuestoRentaId, c.CuentaContableId, c.TipoCalculo, c.PorcentajeBase,
           c.Porcentaje, c.Valor, c.TipoImpuesto
    FROM ConceptoRetencionImpuestoRenta c
    WHERE c.Porcentaje = _Porcentaje
    ORDER BY c.Codigo;
END
