CREATE PROCEDURE `spBodegasConsultarCodigoSugerido`(IN _EstablecimientoId INT)
BEGIN
    SELECT IFNULL(MAX(CAST(Codigo AS UNSIGNED)), 0) + 1 FROM Bodega WHERE EstablecimientoId = _EstablecimientoId;
END
