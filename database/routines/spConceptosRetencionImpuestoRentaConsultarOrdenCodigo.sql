CREATE PROCEDURE `spConceptosRetencionImpuestoRentaConsultarOrdenCodigo`()
BEGIN
    SELECT c.Codigo, c.Nombre, c.ConceptoRetencionImpuestoRentaId, c.CuentaContableId, c.TipoCalculo, c.PorcentajeBase,
           c.Porcentaje, c.Valor, c.TipoImpuesto
    FROM ConceptoRetencionImpuestoRenta c
    ORDER BY c.Codigo;
END
