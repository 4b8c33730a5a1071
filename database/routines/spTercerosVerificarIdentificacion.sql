CREATE PROCEDURE `spTercerosVerificarIdentificacion`()
BEGIN
    UPDATE Tercero t SET t.Identificacion = TRIM(REPLACE(REPLACE(t.Identificacion, '-', ''), ' ', ''))
    WHERE t.Identificacion <> TRIM(REPLACE(REPLACE(t.Identificacion, '-', ''), ' ', ''));
END
