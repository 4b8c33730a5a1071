CREATE PROCEDURE `spTerceroPorGrupoTerceroConsultarPorTercero`(IN _TerceroId INT)
BEGIN
    SELECT g.GrupoTercero_EventoId, g.GrupoTerceroId, g.Codigo, g.Nombre, g.Cliente, g.Proveedor,
           g.Activo, g.RecargoCompra, g.MontoRecargoCompra, g.FormatoLiqudacionCompra
    FROM GrupoTercero g
    WHERE g.GrupoTerceroId IN (SELECT tg.GrupoTerceroId FROM Tercero_GrupoTercero tg WHERE tg.TerceroId = _TerceroId)
    ORDER BY g.Codigo;
END
