CREATE PROCEDURE `spRemisionesConsultar`(IN _RemisionId INT)
BEGIN
    SELECT * FROM Remision WHERE RemisionId = _RemisionId;
END
