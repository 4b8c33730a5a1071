CREATE PROCEDURE `spPuntosEmisionEliminar`(IN _PuntoEmisionId INT)
BEGIN
    DELETE FROM PuntoEmision WHERE PuntoEmisionId = _PuntoEmisionId;
END
