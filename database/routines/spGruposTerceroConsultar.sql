CREATE PROCEDURE `spGruposTerceroConsultar`(IN _GrupoTerceroId INT)
BEGIN
    SELECT g.GrupoTercero_EventoId, g.GrupoTerceroId, g.Codigo, g.Nombre, g.Cliente, g.Proveedor,
           g.Activo, g.RecargoCompra, g.MontoRecargoCompra, g.FormatoLiqudacionCompra
    FROM GrupoTercero g
    WHERE g.GrupoTerceroId = _GrupoTerceroId;
END
