CREATE PROCEDURE `spTiposOrdenProduccionModificarActivo`(IN _TipoOrdenProduccionId INT, IN _Activo VARCHAR(250))
BEGIN
    UPDATE TipoOrdenProduccion SET Activo = _Activo WHERE TipoOrdenProduccionId = _TipoOrdenProduccionId;
END
