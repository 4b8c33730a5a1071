CREATE PROCEDURE `spRemisionesModificarClaveAcceso`(IN _RemisionId INT, IN _ClaveAcceso VARCHAR(250))
BEGIN
    UPDATE Remision SET ClaveAcceso = _ClaveAcceso WHERE RemisionId = _RemisionId;
END
