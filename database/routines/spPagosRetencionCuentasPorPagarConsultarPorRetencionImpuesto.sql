CREATE PROCEDURE `spPagosRetencionCuentasPorPagarConsultarPorRetencionImpuesto`(IN _RetencionImpuestoId INT)
BEGIN
    SELECT p.PagoRetencionImpuestoCuentaPorPagarId, p.CuentaPorPagarId, r.TerceroId, p.RetencionImpuestoId, r.FechaEmision, r.Serie, r.Numero,
           CONCAT(r.Serie, "-", r.Numero) AS SerieNumero, r.NumeroReferencia AS Referencia, p.Monto, d.Nombre AS NombreDocumento,
           t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero
    FROM PagoRetencionImpuestoCuentaPorPagar p INNER JOIN RetencionImpuesto r ON r.RetencionImpuestoId = p.RetencionImpuestoId
    LEFT JOIN Documento d ON d.DocumentoId = r.DocumentoId LEFT JOIN Tercero t ON t.TerceroId = r.TerceroId
    WHERE p.RetencionImpuestoId = _RetencionImpuestoId;
END
