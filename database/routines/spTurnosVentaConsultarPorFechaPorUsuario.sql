CREATE PROCEDURE `spTurnosVentaConsultarPorFechaPorUsuario`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _UsuarioId INT)
BEGIN
    SELECT t.TurnoVentaId, t.Numero, t.FechaDesde, t.FechaHasta, p.Codigo AS CodigoPuntoVenta, p.Nombre AS NombrePuntoVenta, t.Estado
    FROM TurnoVenta t INNER JOIN PuntoVenta p ON p.PuntoVentaId = t.PuntoVentaId
    WHERE DATE(t.FechaDesde) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta) AND t.UsuarioId = _UsuarioId
    ORDER BY t.FechaDesde, t.Numero;
END
