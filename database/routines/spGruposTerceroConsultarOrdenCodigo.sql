CREATE PROCEDURE `spGruposTerceroConsultarOrdenCodigo`(IN _Cliente VARCHAR(250), IN _Proveedor VARCHAR(250))
BEGIN
    SELECT g.GrupoTercero_EventoId, g.GrupoTerceroId, g.Codigo, g.Nombre, g.Cliente, g.Proveedor,
           g.Activo, g.RecargoCompra, g.MontoRecargoCompra, g.FormatoLiqudacionCompra
    FROM GrupoTercero g
    WHERE (_Cliente = 'S' AND g.Cliente = 'S') OR (_Proveedor = 'S' AND g.Proveedor = 'S')
    ORDER BY g.Codigo;
END
