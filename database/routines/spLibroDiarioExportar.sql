CREATE PROCEDURE `spLibroDiarioExportar`()
BEGIN
    SELECT l.LibroDiarioId, l.Serie, l.Numero, l.FechaEmision, l.Concepto, l.Referencia, c.Codigo AS CodigoCuentaContable, d.Concepto AS ConceptoDetalle, d.Debe, d.Haber
    FROM LibroDiario l JOIN DetalleLibroDiario d ON d.LibroDiarioId = l.LibroDiarioId JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    WHERE l.EstadoDocumentoId <> 3
    ORDER BY l.LibroDiarioId, d.DetalleLibroDiarioId;
END
