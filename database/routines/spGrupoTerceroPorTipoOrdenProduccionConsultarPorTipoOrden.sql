CREATE PROCEDURE `spGrupoTerceroPorTipoOrdenProduccionConsultarPorTipoOrden`(IN _TipoOrdenProduccionId INT)
BEGIN
    SELECT g.* FROM GrupoTercero g INNER JOIN GrupoTercero_TipoOrdenProduccion t ON t.GrupoTerceroId = g.GrupoTerceroId
    WHERE t.TipoOrdenProduccionId = _TipoOrdenProduccionId ORDER BY g.Codigo;
END
