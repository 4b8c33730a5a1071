CREATE PROCEDURE `spPreciosFOBConsultar`(IN _PrecioFOBId INT)
BEGIN
    SELECT * FROM PrecioFOB WHERE PrecioFOBId = _PrecioFOBId;
END
