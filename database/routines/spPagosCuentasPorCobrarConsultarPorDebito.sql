CREATE PROCEDURE `spPagosCuentasPorCobrarConsultarPorDebito`(IN _CuentaPorCobrarId INT)
BEGIN
    SELECT g.PagoCuentaPorCobrarId, g.CuentaPorCobrarCreditoId, g.CuentaPorCobrarDebitoId, c.DocumentoId, c.FechaEmision, c.Serie, c.Numero,
        CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.Referencia, c.FechaVencimiento, g.Monto, IFNULL(d.Nombre, '') AS NombreDocumento,
        t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero
    FROM PagoCuentaPorCobrar g
    INNER JOIN CuentaPorCobrar c ON c.CuentaPorCobrarId = g.CuentaPorCobrarCreditoId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    WHERE g.CuentaPorCobrarDebitoId = _CuentaPorCobrarId;
END
