CREATE PROCEDURE `spBasculasConsultar`(IN _BasculaId INT)
BEGIN
    SELECT * FROM Bascula WHERE BasculaId = _BasculaId;
END
