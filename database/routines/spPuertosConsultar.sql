CREATE PROCEDURE `spPuertosConsultar`(IN _PuertoId INT)
BEGIN
    SELECT * FROM Puerto WHERE PuertoId = _PuertoId;
END
