CREATE PROCEDURE `spTiposPersonaConsultarOrdenCodigo`()
BEGIN
    SELECT x.TipoPersonaId, x.Codigo, x.Nombre FROM TipoPersona x
    ORDER BY x.Codigo;
END
