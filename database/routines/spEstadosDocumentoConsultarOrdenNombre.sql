CREATE PROCEDURE `spEstadosDocumentoConsultarOrdenNombre`()
BEGIN
    SELECT * FROM EstadoDocumento ORDER BY Nombre;
END
