CREATE PROCEDURE `spGruposTerceroConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT g.GrupoTercero_EventoId, g.GrupoTerceroId, g.Codigo, g.Nombre, g.Cliente, g.Proveedor,
           g.Activo, g.RecargoCompra, g.MontoRecargoCompra, g.FormatoLiqudacionCompra
    FROM GrupoTercero g
    WHERE g.Codigo = _Codigo;
END
