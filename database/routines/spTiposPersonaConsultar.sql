CREATE PROCEDURE `spTiposPersonaConsultar`(IN _TipoPersonaId INT)
BEGIN
    SELECT x.TipoPersonaId, x.Codigo, x.Nombre FROM TipoPersona x
    WHERE x.TipoPersonaId = _TipoPersonaId;
END
