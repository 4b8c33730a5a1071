CREATE PROCEDURE `spTercerosModificarCodigoSugerido`(IN _EstablecimientoId INT, IN _Codigo INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM CodigoTercero WHERE EstablecimientoId = _EstablecimientoId) THEN
        INSERT INTO CodigoTercero (EstablecimientoId, Codigo) VALUES (_EstablecimientoId, _Codigo);
    END IF;
    UPDATE CodigoTercero SET Codigo = _Codigo WHERE EstablecimientoId = _EstablecimientoId;
END
