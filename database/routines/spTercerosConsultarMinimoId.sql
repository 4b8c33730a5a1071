CREATE PROCEDURE `spTercerosConsultarMinimoId`()
BEGIN
    SELECT COALESCE(MIN(TerceroId), 0) FROM Tercero;
END
