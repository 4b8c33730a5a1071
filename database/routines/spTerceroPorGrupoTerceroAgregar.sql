CREATE PROCEDURE `spTerceroPorGrupoTerceroAgregar`(IN _TerceroId INT, IN _GrupoTerceroId INT)
BEGIN
    INSERT INTO Tercero_GrupoTercero (TerceroId, GrupoTerceroId) VALUES (_TerceroId, _GrupoTerceroId);
    SELECT LAST_INSERT_ID();
END
