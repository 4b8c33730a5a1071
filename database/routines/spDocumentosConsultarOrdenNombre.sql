CREATE PROCEDURE `spDocumentosConsultarOrdenNombre`()
BEGIN
    SELECT *, 0 AS Seleccionado FROM Documento ORDER BY Nombre;
END
