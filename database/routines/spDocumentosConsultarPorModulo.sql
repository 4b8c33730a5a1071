CREATE PROCEDURE `spDocumentosConsultarPorModulo`(IN _ModuloId INT)
BEGIN
    SELECT * FROM Documento WHERE ModuloId = _ModuloId ORDER BY Codigo;
END
