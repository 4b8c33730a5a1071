CREATE PROCEDURE `spTerceroPorGrupoTerceroEliminar`(IN _Tercero_GrupoTerceroId INT)
BEGIN
    DELETE FROM Tercero_GrupoTercero WHERE Tercero_GrupoTerceroId = _Tercero_GrupoTerceroId;
END
