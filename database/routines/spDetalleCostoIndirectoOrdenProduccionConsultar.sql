CREATE PROCEDURE `spDetalleCostoIndirectoOrdenProduccionConsultar`(IN _DetalleCostoIndirectoOrdenProduccionId INT)
BEGIN
    SELECT d.DetalleCostoIndirectoOrdenProduccionId, d.OrdenProduccionId, d.LibroDiarioId, d.Fecha, d.FechaEmision, IFNULL(CONCAT(l.Serie, '-', l.Numero), '') AS NumeroComprobanteDiario,
        IFNULL(t.Nombre, '') AS NombreTipoComprobanteDiario, d.Monto, IFNULL(l.Monto, 0) AS MontoComprobanteDiario, IFNULL(l.Concepto, '') AS ConceptoComprobanteDiario,
        IFNULL(l.Referencia, '') AS ReferenciaComprobanteDiario
    FROM DetalleCostoIndirectoOrdenProduccion d
    LEFT JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    LEFT JOIN TipoComprobanteDiario t ON t.TipoComprobanteDiarioId = l.TipoComprobanteDiarioId
    WHERE d.DetalleCostoIndirectoOrdenProduccionId = _DetalleCostoIndirectoOrdenProduccionId;
END
