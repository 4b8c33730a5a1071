CREATE PROCEDURE `spDocumentosConsultarPorModulo`(IN _ModuloId INT)
BEGIN
    SELECT *, 0 AS Seleccionado FROM Documento WHERE ModuloId = _ModuloId ORDER BY Codigo;
END
