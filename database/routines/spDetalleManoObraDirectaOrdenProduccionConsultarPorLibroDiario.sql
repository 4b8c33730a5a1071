CREATE PROCEDURE `spDetalleManoObraDirectaOrdenProduccionConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT d.DetalleManoObraDirectaOrdenProduccionId, d.OrdenProduccionId, d.LibroDiarioId, d.Fecha, d.FechaEmision, IFNULL(CONCAT(l.Serie, '-', l.Numero), '') AS NumeroComprobanteDiario,
        IFNULL(t.Nombre, '') AS NombreTipoComprobanteDiario, d.Monto, IFNULL(l.Monto, 0) AS MontoComprobanteDiario, IFNULL(l.Concepto, '') AS ConceptoComprobanteDiario,
        IFNULL(l.Referencia, '') AS ReferenciaComprobanteDiario
    FROM DetalleManoObraDirectaOrdenProduccion d
    LEFT JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    LEFT JOIN TipoComprobanteDiario t ON t.TipoComprobanteDiarioId = l.TipoComprobanteDiarioId
    WHERE d.LibroDiarioId = _LibroDiarioId;
END
