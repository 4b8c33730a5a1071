CREATE PROCEDURE `spRegimenesExportacionConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM RegimenExportacion ORDER BY Codigo;
END
