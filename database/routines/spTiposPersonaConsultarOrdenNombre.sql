CREATE PROCEDURE `spTiposPersonaConsultarOrdenNombre`()
BEGIN
    SELECT x.TipoPersonaId, x.Codigo, x.Nombre FROM TipoPersona x
    ORDER BY x.Nombre;
END
