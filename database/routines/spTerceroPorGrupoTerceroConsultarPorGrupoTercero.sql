CREATE PROCEDURE `spTerceroPorGrupoTerceroConsultarPorGrupoTercero`(IN _GrupoTerceroId INT)
BEGIN
    SELECT tg.Tercero_GrupoTerceroId, tg.TerceroId, tg.GrupoTerceroId, t.Codigo AS Codigo, t.Identificacion AS Identificacion, t.Nombre AS Nombre,
           t.Ciudad AS Ciudad, t.Telefonos AS Telefonos, t.Sexo AS Sexo, 0 AS Seleccionado
    FROM Tercero_GrupoTercero tg INNER JOIN Tercero t ON t.TerceroId = tg.TerceroId
    WHERE tg.GrupoTerceroId = _GrupoTerceroId
    ORDER BY t.Nombre;
END
