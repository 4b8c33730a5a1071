CREATE PROCEDURE `spPagosLibroCajaCuentasPorCobrarConsultarPorCuentasPorCobrar`(IN _CuentaPorCobrarId INT)
BEGIN
    -- The cash book vouchers (not annulled) that pay the receivable.
    SELECT p.PagoLibroCajaCuentaPorCobrarId, p.CuentaPorCobrarId, p.LibroCajaId, l.DocumentoId, l.TerceroId, l.FechaEmision, l.Serie, l.Numero,
        CONCAT(l.Serie, '-', l.Numero) AS SerieNumero, l.Referencia, p.Monto, IFNULL(d.Nombre, '') AS NombreDocumento,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero
    FROM PagoLibroCajaCuentaPorCobrar p
    INNER JOIN LibroCaja l ON l.LibroCajaId = p.LibroCajaId
    LEFT JOIN Documento d ON d.DocumentoId = l.DocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = l.TerceroId
    WHERE p.CuentaPorCobrarId = _CuentaPorCobrarId AND l.EstadoDocumentoId <> 3;
END
