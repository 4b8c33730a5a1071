CREATE PROCEDURE `spTiposPersonaConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT x.TipoPersonaId, x.Codigo, x.Nombre FROM TipoPersona x
    WHERE x.Codigo = _Codigo;
END
