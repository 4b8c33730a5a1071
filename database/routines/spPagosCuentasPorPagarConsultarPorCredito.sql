CREATE PROCEDURE `spPagosCuentasPorPagarConsultarPorCredito`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT g.PagoCuentaPorPagarId, g.CuentaPorPagarCreditoId, g.CuentaPorPagarDebitoId, c.DocumentoId, c.TerceroId, c.FechaEmision, c.Serie, c.Numero,
        CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.Referencia, c.FechaVencimiento, g.Monto, IFNULL(d.Nombre, '') AS NombreDocumento,
        t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero
    FROM PagoCuentaPorPagar g
    INNER JOIN CuentaPorPagar c ON c.CuentaPorPagarId = g.CuentaPorPagarDebitoId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    WHERE g.CuentaPorPagarCreditoId = _CuentaPorPagarId;
END
