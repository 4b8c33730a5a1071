CREATE PROCEDURE `spRetencionesImpuestoConsultarComprobantes`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _EstadoDocumentoId INT)
BEGIN
    -- The withholding vouchers of an emission point issued between two dates: of one state, or with
    -- 0 every state but annulled and approved (those still to approve).
    SELECT r.RetencionImpuestoId, r.EstadoDocumentoId, r.Fecha, r.FechaEmision, r.Serie, r.Numero, IFNULL(d.Nombre, '') AS NombreDocumento,
           IFNULL(e.Nombre, '') AS NombreEstadoDocumento, CONCAT(r.Serie, '-', r.Numero) AS SerieNumero, r.SerieReferencia, r.NumeroReferencia,
           r.Autorizacion, r.AutorizacionReferencia, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, r.TotalRetencionIVA,
           r.TotalRetencionImpuestoRenta, r.Total, IFNULL(d.Nombre, '') AS DocumentoNombre, 0 AS Seleccionado, '' AS Auditoria,
           EXISTS (SELECT 1 FROM RetencionImpuesto_Compra rc WHERE rc.RetencionImpuestoId = r.RetencionImpuestoId) AS ExisteCompra
    FROM RetencionImpuesto r
    INNER JOIN Tercero t ON t.TerceroId = r.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = r.DocumentoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = r.EstadoDocumentoId
    WHERE r.PuntoEmisionId = _PuntoEmisionId AND DATE(r.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
      AND (CASE WHEN _EstadoDocumentoId = 0 THEN r.EstadoDocumentoId NOT IN (3, 14) ELSE r.EstadoDocumentoId = _EstadoDocumentoId END)
    ORDER BY r.FechaEmision, r.Serie, r.Numero;
END
