CREATE PROCEDURE `spTerceroPorGrupoTerceroConsultar`(IN _TerceroPorGrupoTerceroId INT)
BEGIN
    SELECT tg.Tercero_GrupoTerceroId, tg.TerceroId, tg.GrupoTerceroId FROM Tercero_GrupoTercero tg
    WHERE tg.Tercero_GrupoTerceroId = _TerceroPorGrupoTerceroId;
END
