CREATE PROCEDURE `spPagosLibroCajaCuentasPorCobrarConsultarPorLibroCaja`(IN _LibroCajaId INT)
BEGIN
    SELECT p.PagoLibroCajaCuentaPorCobrarId, p.CuentaPorCobrarId, p.LibroCajaId, c.DocumentoId, c.TerceroId, l.FechaEmision, c.Serie, c.Numero,
        CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.Referencia, p.Monto, IFNULL(d.Nombre, '') AS NombreDocumento,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero
    FROM PagoLibroCajaCuentaPorCobrar p
    INNER JOIN CuentaPorCobrar c ON c.CuentaPorCobrarId = p.CuentaPorCobrarId
    INNER JOIN LibroCaja l ON l.LibroCajaId = p.LibroCajaId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = c.TerceroId
    WHERE p.LibroCajaId = _LibroCajaId;
END
