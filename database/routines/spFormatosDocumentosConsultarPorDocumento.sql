CREATE PROCEDURE `spFormatosDocumentosConsultarPorDocumento`(IN _DocumentoId INT, IN _Matricial VARCHAR(250))
BEGIN
    SELECT * FROM FormatoDocumento WHERE DocumentoId = _DocumentoId AND Matricial = _Matricial ORDER BY Nombre;
END
