CREATE PROCEDURE `spLibroCajaCierreCajaConsultarResumenNotasCredito`(IN _PerfilId INT, IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- Credit notes carry no user: those of the user's emission points.
    SELECT COUNT(*) AS Numero, IFNULL(SUM(n.Total), 0) AS Total
    FROM NotaCreditoVenta n
    WHERE n.Fecha BETWEEN _FechaDesde AND _FechaHasta AND n.EstadoDocumentoId <> 3
        AND n.PuntoEmisionId IN (SELECT pu.PuntoEmisionId FROM PuntoEmision_Usuario pu WHERE pu.UsuarioId = _UsuarioId);
END
