CREATE PROCEDURE `spRemisionsModificarFechaEmision`(IN _RemisionId INT, IN _FechaEmision DATETIME)
BEGIN
    UPDATE Remision SET FechaEmision = _FechaEmision WHERE RemisionId = _RemisionId;
END
