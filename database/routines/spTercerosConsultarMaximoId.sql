CREATE PROCEDURE `spTercerosConsultarMaximoId`()
BEGIN
    SELECT COALESCE(MAX(TerceroId), 0) FROM Tercero;
END
