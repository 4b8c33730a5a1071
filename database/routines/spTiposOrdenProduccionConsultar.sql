CREATE PROCEDURE `spTiposOrdenProduccionConsultar`(IN _TipoOrdenProduccionId INT)
BEGIN
    SELECT * FROM TipoOrdenProduccion WHERE TipoOrdenProduccionId = _TipoOrdenProduccionId;
END
