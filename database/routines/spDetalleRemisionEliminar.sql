CREATE PROCEDURE `spDetalleRemisionEliminar`(IN _RemisionId INT)
BEGIN
    DELETE FROM DetalleRemision WHERE RemisionId = _RemisionId;
END
