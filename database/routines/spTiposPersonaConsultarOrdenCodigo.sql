CREATE PROCEDURE `spTiposPersonaConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TipoPersona ORDER BY Codigo;
END
