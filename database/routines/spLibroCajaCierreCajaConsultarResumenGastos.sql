CREATE PROCEDURE `spLibroCajaCierreCajaConsultarResumenGastos`(IN _PerfilId INT, IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT g.TipoGastoId AS GrupoGastoId, IFNULL(t.Nombre, '') AS NombreGrupoGasto, SUM(g.Total) AS Monto
    FROM Gasto g LEFT JOIN TipoGasto t ON t.TipoGastoId = g.TipoGastoId
    WHERE g.UsuarioId = _UsuarioId AND g.Fecha BETWEEN _FechaDesde AND _FechaHasta AND g.EstadoDocumentoId <> 3
    GROUP BY g.TipoGastoId, t.Nombre ORDER BY g.TipoGastoId;
END
