CREATE PROCEDURE `spPagosLibroCajaCuentasPorPagarConsultarPorCuentasPorPagar`(IN _CuentaPorPagarId INT)
BEGIN
    -- The cash book vouchers (not annulled) that pay the payable.
    SELECT p.PagoLibroCajaCuentaPorPagarId, p.CuentaPorPagarId, p.LibroCajaId, l.DocumentoId, l.TerceroId, l.FechaEmision, l.Serie, l.Numero,
        CONCAT(l.Serie, '-', l.Numero) AS SerieNumero, l.Referencia, p.Monto, IFNULL(d.Nombre, '') AS NombreDocumento,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero
    FROM PagoLibroCajaCuentaPorPagar p
    INNER JOIN LibroCaja l ON l.LibroCajaId = p.LibroCajaId
    LEFT JOIN Documento d ON d.DocumentoId = l.DocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = l.TerceroId
    WHERE p.CuentaPorPagarId = _CuentaPorPagarId AND l.EstadoDocumentoId <> 3;
END
