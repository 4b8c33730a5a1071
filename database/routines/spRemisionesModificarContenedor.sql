CREATE PROCEDURE `spRemisionesModificarContenedor`(IN _RemisionId INT, IN _Contenedor VARCHAR(250))
BEGIN
    UPDATE Remision SET Contenedor = _Contenedor WHERE RemisionId = _RemisionId;
END
