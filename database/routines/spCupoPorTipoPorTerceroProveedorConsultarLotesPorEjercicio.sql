CREATE PROCEDURE `spCupoPorTipoPorTerceroProveedorConsultarLotesPorEjercicio`(IN _Ejercicio INT, IN _GrupoTerceroId INT, IN _TipoOrdenProduccionId INT)
BEGIN
    SELECT GROUP_CONCAT(CONCAT('CAST(0 AS DECIMAL(20,8)) AS CupoClasificado', o.OrdenProduccionId) ORDER BY o.OrdenProduccionId SEPARATOR ', ')
    INTO @lotes FROM OrdenProduccion o WHERE o.TipoOrdenProduccionId = _TipoOrdenProduccionId AND YEAR(o.FechaEmision) = _Ejercicio;
    SET @ejercicio = _Ejercicio, @grupo = _GrupoTerceroId, @tipo = _TipoOrdenProduccionId, @lotes = COALESCE(CONCAT(@lotes, ', '), '');
    SET @consulta = CONCAT('SELECT * FROM (SELECT c.Cupo_TipoOrdenProduccion_TerceroProveedorId, t.TerceroId, t.Codigo AS CodigoTercero, t.Identificacion AS IdentificacionTercero, ',
        't.Nombre AS NombreTercero, c.CupoMaximoClasificado, ', @lotes, 'c.CupoClasificado, c.CupoDisponible',
        ' FROM Cupo_TipoOrdenProduccion_TerceroProveedor c INNER JOIN EjercicioContable e ON e.EjercicioContableId = c.EjercicioContableId',
        ' INNER JOIN TerceroProveedor p ON p.TerceroProveedorId = c.TerceroProveedorId INNER JOIN Tercero t ON t.TerceroId = p.TerceroId',
        ' WHERE e.Ejercicio = @ejercicio AND c.TipoOrdenProduccionId = @tipo',
        ' AND EXISTS (SELECT 1 FROM Tercero_GrupoTercero g WHERE g.TerceroId = t.TerceroId AND g.GrupoTerceroId = @grupo)',
        ' UNION ALL SELECT 0, 0, '''', '''', '''', 0, ', @lotes, '0, 0) cupos ORDER BY TerceroId = 0, NombreTercero');
    PREPARE consulta FROM @consulta;
    EXECUTE consulta;
    DEALLOCATE PREPARE consulta;
END
