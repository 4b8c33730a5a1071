CREATE PROCEDURE `spFechaHoraConsultar`()
BEGIN
    SELECT NOW();
END
