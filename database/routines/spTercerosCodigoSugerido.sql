CREATE PROCEDURE `spTercerosCodigoSugerido`(IN _EstablecimientoId INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM CodigoTercero WHERE EstablecimientoId = _EstablecimientoId) THEN
        INSERT INTO CodigoTercero (EstablecimientoId, Codigo) VALUES (_EstablecimientoId, 0);
    END IF;
    UPDATE CodigoTercero SET Codigo = Codigo + 1 WHERE EstablecimientoId = _EstablecimientoId;
    SELECT Codigo FROM CodigoTercero WHERE EstablecimientoId = _EstablecimientoId;
END
