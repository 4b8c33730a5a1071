CREATE PROCEDURE `spRemisionesModificarSello`(IN _RemisionId INT, IN _Sello VARCHAR(250))
BEGIN
    UPDATE Remision SET Sello = _Sello WHERE RemisionId = _RemisionId;
END
