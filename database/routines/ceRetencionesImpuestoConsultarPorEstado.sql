CREATE PROCEDURE `ceRetencionesImpuestoConsultarPorEstado`(IN _EstadoDocumentoId INT)
BEGIN
    -- The withholdings in one state, with their supplier, for their electronic documents.
    SELECT r.*, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero
    FROM RetencionImpuesto r INNER JOIN Tercero t ON t.TerceroId = r.TerceroId
    WHERE r.EstadoDocumentoId = _EstadoDocumentoId
    ORDER BY r.FechaEmision, r.Serie, r.Numero;
END
