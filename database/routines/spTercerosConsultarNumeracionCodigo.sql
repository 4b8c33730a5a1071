CREATE PROCEDURE `spTercerosConsultarNumeracionCodigo`(IN _EstablecimientoId INT)
BEGIN
    SELECT COALESCE((SELECT Codigo FROM CodigoTercero WHERE EstablecimientoId = _EstablecimientoId), 0);
END
