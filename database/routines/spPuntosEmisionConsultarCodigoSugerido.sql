CREATE PROCEDURE `spPuntosEmisionConsultarCodigoSugerido`()
BEGIN
    SELECT IFNULL(MAX(CAST(Codigo AS UNSIGNED)), 0) + 1 FROM PuntoEmision;
END
