CREATE PROCEDURE `spTiposIdentificacionConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TipoIdentificacion ORDER BY Codigo;
END
