CREATE PROCEDURE `spPagosLibroCajaCuentasPorPagarConsultarPorLibroCaja`(IN _LibroCajaId INT)
BEGIN
    SELECT p.PagoLibroCajaCuentaPorPagarId, p.CuentaPorPagarId, p.LibroCajaId, c.DocumentoId, c.TerceroId, l.FechaEmision, c.Serie, c.Numero,
        CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.Referencia, p.Monto, IFNULL(d.Nombre, '') AS NombreDocumento,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero
    FROM PagoLibroCajaCuentaPorPagar p
    INNER JOIN CuentaPorPagar c ON c.CuentaPorPagarId = p.CuentaPorPagarId
    INNER JOIN LibroCaja l ON l.LibroCajaId = p.LibroCajaId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = c.TerceroId
    WHERE p.LibroCajaId = _LibroCajaId;
END
