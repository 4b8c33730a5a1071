CREATE PROCEDURE `spCompraPorGrupoTerceroAgregar`(IN _Codigo INT, IN _Nombre INT)
BEGIN
    -- The callers bind the purchase as _Codigo and the group of third parties as _Nombre.
    INSERT INTO Compra_GrupoTercero (CompraId, GrupoTerceroId) VALUES (_Codigo, _Nombre);
    SELECT LAST_INSERT_ID();
END
