CREATE PROCEDURE `spVersionConsultar`()
BEGIN
    SELECT * FROM Version;
END
