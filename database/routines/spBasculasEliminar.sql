CREATE PROCEDURE `spBasculasEliminar`(IN _BasculaId INT)
BEGIN
    DELETE FROM Bascula WHERE BasculaId = _BasculaId;
END
