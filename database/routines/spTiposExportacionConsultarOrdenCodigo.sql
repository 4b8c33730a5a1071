CREATE PROCEDURE `spTiposExportacionConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TipoExportacion ORDER BY Codigo;
END
