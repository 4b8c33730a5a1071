CREATE PROCEDURE `spPuntosEmisionConsultar`(IN _PuntoEmisionId INT)
BEGIN
    SELECT * FROM PuntoEmision WHERE PuntoEmisionId = _PuntoEmisionId;
END
