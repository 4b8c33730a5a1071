CREATE PROCEDURE `spGruposTerceroEliminar`(IN _GrupoTerceroId INT)
BEGIN
    DELETE FROM GrupoTercero WHERE GrupoTerceroId = _GrupoTerceroId;
END
