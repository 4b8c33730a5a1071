CREATE PROCEDURE `spTercerosCodigoSugeridoConsultar`(IN _EstablecimientoId INT)
BEGIN
    SELECT c.CodigoTerceroId, c.EstablecimientoId, c.Codigo FROM CodigoTercero c
    WHERE c.EstablecimientoId = _EstablecimientoId;
END
