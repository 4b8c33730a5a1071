CREATE PROCEDURE `spConceptosRetencionImpuestoRentaConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT c.Codigo, c.Nombre, c.ConceptoRetencionImpuestoRentaId, c.CuentaContableId, c.TipoCalculo, c.PorcentajeBase,
           c.Porcentaje, c.Valor, c.TipoImpuesto
    FROM ConceptoRetencionImpuestoRenta c
    WHERE c.Codigo = _Codigo
    ORDER BY c.Codigo;
END
